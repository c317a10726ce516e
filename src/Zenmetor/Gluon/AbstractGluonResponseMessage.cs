/*
 * Base of reply and notification messages, which fill their own fields from a raw server message.
 */
namespace zenmetor.Gluon
{
	public abstract class AbstractGluonResponseMessage : AbstractGluonMessage
	{
		private GluonResponseStatus _status;
		private ErrorType _errorType;
		private string _description;
		private ErrorAction _action;

		public bool success;

		public string error;
		
		protected AbstractGluonResponseMessage()
		{
		}

		/// <summary>
		/// Casts raw to CGSRunnableResponseMessage and copies its values into this object's fields
		/// through MessageFields.Fill; any other type throws InvalidCastException.
		/// </summary>
		public virtual void FromRaw(object raw, bool strict)
		{
			MessageFields.Fill(this, ((zenmetor.Gluon.Game.Generated.CGSRunnableResponseMessage)raw).values);
		}
		
		public GluonResponseStatus status
		{
			set
			{
			}
		}
		
		public ErrorType errorType
		{
			set
			{
			}
		}
		
		public string description
		{
			set
			{
			}
		}
		
		public ErrorAction action
		{
			set
			{
			}
		}
	}
}
