using System.Diagnostics;

public class Timer
{
    readonly Stopwatch stopwatch = Stopwatch.StartNew();

    /// <summary>
    /// Real seconds since the timer was made or last reset.
    /// </summary>
    public float Seconds()
    {
        return (float)stopwatch.Elapsed.TotalSeconds;
    }

    public void Reset()
    {
        stopwatch.Restart();
    }
}
