// Written: the reader of strings hidden by the obfuscator that IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1's
// range checks call (hidden text and key, as 104's gnga8s.qfuvok); it stood nowhere. It decodes nothing and hands the
// hidden text on as it stands.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public static class QualcommUtilities
    {
        public static string GetString(string hidden, int key)
        {
            return hidden;
        }
    }
}
