/// <summary>
/// Index bookkeeping for a ring: start, count and max; RemoveHead advances start by count,
/// RemoveTail moves it back.
/// </summary>
public class CycleList
{
	public CycleList(int count, int max)
	{
		_start = 0;
		_count = count;
		_max = max;
	}

	public int Count
	{
		set
		{
			_count = value;
		}
	}

	public void RemoveHead(int count)
	{
		_start += count;
	}

	public void RemoveTail(int count)
	{
		_start -= count;
	}

	private int _start;
	private int _count;
	private int _max;
}
