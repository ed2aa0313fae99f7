namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The obfuscator's hidden-string reader the Qualcomm refinement's files call (VoipSessionComposer); it stood nowhere.
    /// Written as a pass-through (as 190's GS): it decodes nothing and returns its input unchanged.
    /// </summary>
    public static class uv5a02
    {
        public static string mkxu33(string text, int key)
        {
            return text;
        }
    }
}
