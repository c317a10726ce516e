/*
 * Request for events across several calendars in a time window from startTime to endTime, narrowed
 * by tags and by CalendarEventState values and given a timezone, optionally with a passthrough
 * value.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetCalendarEventsRequest : AbstractGluonMessage
	{
		private List<string> _calendarNames;
		private long _startTime;
		private long _endTime;
		private int _timezone;
		private List<string> _tagsFilter;
		/// <summary>
		/// A list, so several event states can be asked for in one request.
		/// </summary>
		private List<CalendarEventState> _stateFilter;
		
		public GetCalendarEventsRequest(List<string> calendarNames, long startTime, long endTime, int timezone, List<string> tagsFilter, List<CalendarEventState> stateFilter)
		{
		}
		
		public GetCalendarEventsRequest(List<string> calendarNames, long startTime, long endTime, int timezone, List<string> tagsFilter, List<CalendarEventState> stateFilter, string passthrough)
		{
		}
		
		public GetCalendarEventsRequest()
		{
		}
		
		public List<string> calendarNames
		{
			set
			{
			}
		}
		
		public long startTime
		{
			set
			{
			}
		}
		
		public long endTime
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
		
		public List<string> tagsFilter
		{
			set
			{
			}
		}
		
		public List<CalendarEventState> stateFilter
		{
			set
			{
			}
		}
	}
}
