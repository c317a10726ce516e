/*
 * Gluon request message type for changing an email account's password; the constructors take the
 * email, old and new passwords and a game id, plus an optional passthrough string. protocolVersion
 * and clientSdkVersion are not constructor parameters, and each field has a write-only property.
 */
namespace zenmetor.Gluon
{
	public class UpdateEmailPasswordRequest: AbstractGluonMessage
	{
		private string _email;
		private string _oldPassword;
		private string _newPassword;
		private string _gameId;
		private int _protocolVersion;
		private string _clientSdkVersion;

		public UpdateEmailPasswordRequest (string email, string oldPassword, string newPassword, string gameId)
		{
		}
		
		public UpdateEmailPasswordRequest (string email, string oldPassword, string newPassword, string gameId, string passthrough)
		{
		}


public string email 
{
    set
    {
    }
}

public string oldPassword 
{
    set
    {
    }
}

public string newPassword 
{
    set
    {
    }
}

public string gameId 
{
    set
    {
    }
}

public int protocolVersion 
{
    set
    {
    }
}

public string clientSdkVersion 
{
    set
    {
    }
}
	}
}
