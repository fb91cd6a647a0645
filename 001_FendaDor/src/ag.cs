using global::System.IO;

/// <summary>
/// The step EmbeddedStrings passes its table stream through. It hands the stream on unchanged; the
/// encoded table it would read is not in the repository and is not rebuilt.
/// </summary>
internal static class ag
{
    public static Stream bfe(Stream stream)
    {
        return stream;
    }
}
