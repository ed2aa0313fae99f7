/// <summary>
/// Stands in for np30a, the obfuscator's reader of hidden strings, which stands nowhere (MessageIdentityExtensions.Rendalor.cs
/// here and 349's route files call it): it decodes nothing and hands the hidden text on as it is (as 190's GS does).
/// </summary>
public static class np30a
{
    public static string mzy8ei09s(string hidden, int key)
    {
        return hidden;
    }
}
