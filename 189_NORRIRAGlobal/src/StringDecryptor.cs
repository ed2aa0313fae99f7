/// <summary>
/// Stands in for StringDecryptor, the obfuscator's reader of hidden strings, which stands nowhere (Resources.cs here,
/// 142's ConnectionIdentities and w254ehmbgg, and many decoder parts call it): it decodes nothing and hands the hidden
/// text on as it is (as 190's GS does).
/// </summary>
public static class StringDecryptor
{
    public static string Decrypt(string hidden, int key)
    {
        return hidden;
    }

    public static string XorDecode(string hidden, int key)
    {
        return hidden;
    }
}
