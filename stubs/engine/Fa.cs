// Stand-in for the Persian text fixer (Fa): the real one reshapes Persian letters for Unity's text renderer. The
// engine stand-in draws no glyphs, so the text is handed back as it is.
public static class Fa
{
    public static string faConvert(string text) { return text; }
}
