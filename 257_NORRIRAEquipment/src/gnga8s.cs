namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
    /// <summary>
    /// The reader of the part's hidden strings (it stood nowhere). It decodes nothing: it hands back the text it is
    /// given, so the callers carry the hidden text as it stands.
    /// </summary>
    public static class gnga8s
    {
        public static string qfuvok(string text, int key)
        {
            return text;
        }
    }
}
