// Stand-in for the scripts' hidden strings: every id gives null, for the default format.
public static class kz
{
    public static string cec(int id)
    {
        return null;
    }
}
