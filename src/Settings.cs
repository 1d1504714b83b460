/// <summary>
/// Process-wide flag for showing the FPS counter, false until set.
/// </summary>
internal static class Settings
{
    public static bool ShowFps;
}
