/// <summary>
/// Stands in for NSStringUtil, the obfuscator's reader of hidden strings, which stands nowhere
/// (StreamingMediaCentricFrame calls it): it decodes nothing and hands the hidden text on as it is (as 190's GS does).
/// </summary>
public static class NSStringUtil
{
    public static string GetString(string hidden)
    {
        return hidden;
    }
}

/// <summary>
/// The obfuscator's table of this part's hidden strings, which stands nowhere. Only sThXp is read (the parameter name
/// of StreamingMediaCentricFrame's version check); its hidden text is in no file, so it holds none.
/// (Guess: a string member; its type is known only from its use.)
/// </summary>
internal static class szSkFN
{
    internal static readonly string sThXp = string.Empty;
}
