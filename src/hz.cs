// FPS readings: brr adds one; brm, brn and brp give the lowest, average and highest (0 with none).
internal class hz
{
    private readonly List<float> readings = new();

    internal void brr(float fps)
    {
        readings.Add(fps);
    }

    internal float brm()
    {
        return readings.DefaultIfEmpty().Min();
    }

    internal float brn()
    {
        return readings.DefaultIfEmpty().Average();
    }

    internal float brp()
    {
        return readings.DefaultIfEmpty().Max();
    }
}

internal class ly
{
    public float ciz;
    public float cja;
    public float cjb;
}

internal static class sb
{
    // Whether the FPS counter is shown.
    public static bool eiv;
}
