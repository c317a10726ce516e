/*
 * Reply to GetCalendarEventsRequest, carrying a list of CalendarEvent entries.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetCalendarEventsResponse : AbstractGluonResponseMessage
	{
		private List<CalendarEvent> _events;
		
		public GetCalendarEventsResponse()
		{
		}
		
		public List<CalendarEvent> events
		{
			set
			{
			}
		}
	}
}
