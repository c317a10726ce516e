/// <summary>
/// Data record for one timer callback, holding target, next and offset times, loop and delete flags
/// and an id, all public.
/// </summary>
public class TimerEvent
{
    public float _targetTime;

    public bool _isLoop;

    public TimerCallBack _callBack;

    public float _nextTime;

    public int _id;

    public float _offsetTime;

    public bool _isDelete;

    public TimerEvent(float next, TimerCallBack callBack, bool isLoop, int id)
    {
    }

    public void delete()
    {
    }
}
