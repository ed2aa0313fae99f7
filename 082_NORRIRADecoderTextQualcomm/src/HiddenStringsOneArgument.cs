// Written: the one-argument form of the obfuscator's string routine that some formatters call (gnga8s.qfuvok(hidden));
// 104's gnga8s holds only the two-argument form. A pass-through: it decodes nothing and hands on the hidden text as it stands.
namespace NORRIRA.Refinement.Quavilor
{
    partial class gnga8s
    {
        public static string qfuvok(string text)
        {
            return text;
        }
    }
}
