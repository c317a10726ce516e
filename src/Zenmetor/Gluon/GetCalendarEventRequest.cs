/*
 * Request for one named event of a named calendar in a given timezone, with overloads that take a
 * passthrough value and that take nothing at all.
 */
namespace zenmetor.Gluon
{
	public class GetCalendarEventRequest : AbstractGluonMessage
	{
		private string _calendarName;
		private string _eventName;
		private int _timezone;
		
		public GetCalendarEventRequest(string calendarName, string eventName, int timezone)
		{
		}
		
		public GetCalendarEventRequest(string calendarName, string eventName, int timezone, string passthrough)
		{
		}
		
		public GetCalendarEventRequest()
		{
		}
		
		public string calendarName
		{
			set
			{
			}
		}
		
		public string eventName
		{
			set
			{
			}
		}
		
		public int timezone
		{
			set
			{
			}
		}
	}
}
