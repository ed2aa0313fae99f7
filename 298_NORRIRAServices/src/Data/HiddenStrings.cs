namespace NORRIRA.Services.Data
{
    // The obfuscator's readers of hidden strings, under the names the designers (Resources.2/.3/.4/.8.Designer.cs) and
    // the settings (StreamingSettings, MmsReceiveConcreteSettings) call them by. They stand nowhere: they decode nothing
    // and hand the hidden text on as it is, so resource keys and setting names carry the hidden text.

    public static class StringDecryptor
    {
        public static string Decrypt(string text, int key)
        {
            return text;
        }
    }

    public static class StringDecoder
    {
        public static string Decode(string text, int key)
        {
            return text;
        }
    }

    public static class EncodedStrings
    {
        public static string Decode(string text, int key)
        {
            return text;
        }
    }

    public static class gnga8s
    {
        public static string qfuvok(string text, int key)
        {
            return text;
        }
    }
}
