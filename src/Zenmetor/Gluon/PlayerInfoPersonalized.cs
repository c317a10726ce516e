/*
 * Player info holding only an id, set at construction.
 */
namespace zenmetor.Gluon
{
	public class PlayerInfoPersonalized
	{
		public string id;

		public PlayerInfoPersonalized(string id)
		{
			this.id = id;
		}
	}
}
