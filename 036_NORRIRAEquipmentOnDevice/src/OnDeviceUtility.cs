namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>
    /// Reader of the part's hidden strings. It stood nowhere; as the rules ask, it decodes nothing: it hands back the
    /// text it is given unchanged (the executers pass an empty text and a key), like 190's GS.
    /// </summary>
    public static class OnDeviceUtility
    {
        public static string pres(string text, int key)
        {
            return text;
        }
    }
}
