/// <summary>
/// Stands in for StringEncryption, the obfuscator's reader of hidden strings, which stands nowhere (078's tables call
/// its DefaultCipher; 029 calls it too). It decodes nothing and hands the hidden text on as it is (as 190's GS does);
/// the tables' texts are the hidden texts as they stand.
/// </summary>
public static class StringEncryption
{
    public static readonly Cipher DefaultCipher = new Cipher();

    // 029's product lists call it this way: hands the hidden text on as it is.
    public static string Decrypt(string hidden, int key)
    {
        return hidden;
    }

    public sealed class Cipher
    {
        public string RawDecrypt(string hidden, int key)
        {
            return hidden;
        }
    }
}
