/*
 * Tracks a recurring event that becomes due once every `rate` and reports how many periods have
 * passed since LastEvent, along with the time left until the next one, formatted for display.
 * TimeExceeded moves LastEvent forward in whole-rate steps and caps how many it counts, so any
 * leftover time carries into the next period. TimeLeft and the three string properties all compare
 * that same LastEvent against the current UTC clock.
 */
using System;
using UnityEngine;

public class EventTimer
{
    public DateTime LastEvent;
    readonly TimeSpan rate;
    private readonly int maxExceededNum;

    public static readonly TimeSpan zeroTime = new TimeSpan(0);
    public static readonly DateTime zeroDate = new DateTime(0);
	
	/// <summary>
	/// When lastEvent equals zeroDate it is set back by one rate, so one period is already due:
	/// TimeExceeded returns 1 at once and TimeLeft is zero.
	/// </summary>
	public EventTimer(TimeSpan rate, DateTime lastEvent, int maxExceededNum = 5)
    {
        this.rate = rate;
        if (lastEvent == zeroDate)
            lastEvent = DateTime.UtcNow - rate;

        LastEvent = lastEvent;

        this.maxExceededNum = maxExceededNum;
    }

    public TimeSpan TimeLeft { get { return TimeLeftInternal(); } }

    public string TimeLeftTillMinutes { get { return TimeSpanToStringTillMinutes(TimeLeft); } }
    public string TimeLeftTillHours { get { return TimeSpanToStringTillHours(TimeLeft); } }
    public string TimeLeftTillDays { get { return TimeSpanToStringTillDays(TimeLeft); } }

    public int TimeExceeded(bool updateLastEvent = true)
    {
        var span = DateTime.UtcNow - LastEvent;

        // Integer division of ticks counts whole periods. For example, with a rate of 10 min and
        // 35 min elapsed, num is 3 and LastEvent moves forward 30 min, leaving 5 min toward the
        // next period. If more than maxExceededNum periods have passed, only that many are added,
        // so LastEvent stays behind and later calls can report more. A zero rate makes this
        // division throw.
        var num = span.Ticks / rate.Ticks;
        var n = num > maxExceededNum ? maxExceededNum : (int)Math.Truncate((double)num);

        if (updateLastEvent)
        {
            for (var i = 0; i < n; ++i)
            {
                LastEvent = LastEvent + rate;
            }
        }

        return n;
    }

    TimeSpan TimeLeftInternal()
    {
        var left = (LastEvent + rate) - DateTime.UtcNow;
        // An overdue timer reports zero rather than a negative span.
        if (left < zeroTime)
            return zeroTime;

        return left;
    }

    /// <summary>
    /// Only the Minutes component is shown, so whole hours are dropped: 1 h 2 min 3 s gives
    /// "02:03".
    /// </summary>
    static string TimeSpanToStringTillMinutes(TimeSpan time)
    {
        return (string.Format("{0}:{1}",
            time.Minutes.ToString("00"), time.Seconds.ToString("00")));
    }

    static string TimeSpanToStringTillHours(TimeSpan time)
    {
        // Flooring TotalHours lets the hour field go past 23: 26 h 5 min 9 s gives "26:05:09".
        return (string.Format("{0:00}:{1:00}:{2:00}",
            Math.Floor(time.TotalHours), time.Minutes, time.Seconds));
    }

	static string TimeSpanToStringTillDays (TimeSpan time)
	{
		// At one day or more the output spans two lines, for example "1days\n02:03:04". Below one
		// day the hours are written without padding.
		var days = (int)Math.Floor(time.TotalDays);
		if(days > 0)
			return (string.Format("{0:0}days\n{1:00}:{2:00}:{3:00}", 
				days, time.Hours, time.Minutes, time.Seconds));
		else
			return (string.Format("{0:0}:{1:00}:{2:00}", 
				time.Hours, time.Minutes, time.Seconds));
	}
}
