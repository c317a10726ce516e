namespace HTTP
{
	public class Request
	{
	}
}
