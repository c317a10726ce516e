public partial class HackValidator
{
    private void DowngradeAccount(string userName, int level){
        // Level is set only when the shared account's Username equals userName; otherwise nothing
        // changes.
        if(UserAccount.Instance.Username == userName) {
            UserAccount.Instance.Level = level;
        }
    }
}
