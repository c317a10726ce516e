/*
 * Reply to GetCalendarEventRequest, carrying a single CalendarEvent.
 */
namespace zenmetor.Gluon
{
	public class GetCalendarEventResponse : AbstractGluonResponseMessage
	{
		private CalendarEvent _calendarEvent;
		
		public GetCalendarEventResponse()
		{
		}
		
		public CalendarEvent calendarEvent
		{
			set
			{
			}
		}
	}
}
