// Written: the obfuscator's string routines as the ABM formatters and tables name them (NORRIRA.Decoder.Text.OnDeviceAbm
// namespace), which stood nowhere. gnga8s hands on to 104's routine (compiled in here, as the other text parts do);
// StringDecoder decodes nothing and hands on the hidden text as it stands.
namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    internal static class gnga8s
    {
        internal static string qfuvok(string text, int key)
        {
            return NORRIRA.Refinement.Quavilor.gnga8s.qfuvok(text, key);
        }
    }

    /// <summary>Reader of hidden strings (pass-through).</summary>
    internal static class StringDecoder
    {
        internal static string Decode(string hidden, int key)
        {
            return hidden;
        }
    }
}
