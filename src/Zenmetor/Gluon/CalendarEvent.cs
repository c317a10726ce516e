/*
 * Declares a calendar event: its calendar and event names, start and end times as long values, a
 * timezone, tags, a CalendarEventState and an opaque byte payload.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class CalendarEvent
	{
		private string _calendarName;
		private string _eventName;
		private long _startTime;
		private long _endTime;
		/// <summary>
		/// Kept as an int, the same type as the timezone argument of GetCalendarEventRequest and
		/// GetCalendarEventsRequest.
		/// </summary>
		private int _timezone;
		private List<string> _tags;
		private CalendarEventState _state;
		private byte[] _data;
		
		public CalendarEvent(string calendarName, string eventName, long startTime, long endTime, int timezone, List<string> tags, CalendarEventState state, byte[] data)
		{
		}
		
		public CalendarEvent()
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
		
		public List<string> tags
		{
			set
			{
			}
		}
		
		public CalendarEventState state
		{
			set
			{
			}
		}
		
		public byte[] data
		{
			set
			{
			}
		}
	}
}
