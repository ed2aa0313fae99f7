// Written: a reader of strings hidden by the obfuscator that two files call by its plain name (qfuvok, as 104's gnga8s
// names its routine), and the holders of the hidden texts they hand it (__tags_localN._), which stood nowhere: the
// decompiled files lost those texts, so each holds an empty text. The reader decodes nothing and hands its input on.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class HiddenStrings
    {
        internal static string qfuvok(string hidden)
        {
            return hidden;
        }

        // Written: the form IeNeighborCell's checks call (hidden chars and a key, the chars lost as null in
        // the decompiled file); decodes nothing, hands the chars on as they stand.
        internal static string qfuvok(char[] hidden, int key)
        {
            return hidden == null ? null : new string(hidden);
        }
    }

    internal static class __tags_local0
    {
        internal const string _ = "";
    }

    internal static class __tags_local1
    {
        internal const string _ = "";
    }

    internal static class __tags_local2
    {
        internal const string _ = "";
    }

    internal static class __tags_local3
    {
        internal const string _ = "";
    }
}
