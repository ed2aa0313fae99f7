namespace NORRIRA.Decoder
{
    /// <summary>
    /// The obfuscator's reader of hidden strings that the lookup tables of the Pritatro text (and the BraneNia messages and
    /// Qualcomm text, which name it the same way under NORRIRA.Decoder) call. It stands nowhere: it decodes nothing and hands
    /// the hidden text on as it is, so the tables' texts are the hidden texts as they stand (empty in the source).
    /// </summary>
    public static class StringDecoder
    {
        public static string Decode(string text, int key)
        {
            return text;
        }
    }
}
