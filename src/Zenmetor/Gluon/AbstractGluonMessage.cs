namespace zenmetor.Gluon
{
	public abstract class AbstractGluonMessage
	{
		private string _passthrough;
		
		protected AbstractGluonMessage()
		{
		}
		
		public string passthrough
		{
			set
			{
			}
		}
	}
}
