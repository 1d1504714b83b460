/// <summary>
/// Collects FPS readings and reduces them to minimum, average and maximum, each 0 when empty
/// because DefaultIfEmpty supplies a single 0; FpsStatistics holds the three results.
/// </summary>
internal class FpsReadings
{
    private readonly List<float> readings = new();

    internal void Add(float fps)
    {
        readings.Add(fps);
    }

    internal float Min()
    {
        return readings.DefaultIfEmpty().Min();
    }

    internal float Average()
    {
        return readings.DefaultIfEmpty().Average();
    }

    internal float Max()
    {
        return readings.DefaultIfEmpty().Max();
    }
}

internal class FpsStatistics
{
    public float Min;
    public float Average;
    public float Max;
}
