// Stand-in for the obfuscator's hidden string table, whose data is not in these sources.
// It decodes nothing and holds no plain text: kc(N) returns an opaque key built from N alone.
// Compiled into PlayTubeClient and into stubs/VideoSite, so both build the same keys.
internal static class bd
{
    internal static string kc(int id)
    {
        return "/" + id;
    }
}
