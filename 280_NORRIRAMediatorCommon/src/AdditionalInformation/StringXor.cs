namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    /// <summary>
    /// Stands in for the missing reader of the mediator's hidden strings (endpoint names and address format,
    /// resource base name and key): it decodes nothing and hands the hidden text on as it is. Public, so the
    /// parts above (188 MediatorClient) read theirs through this one.
    /// </summary>
    public static class StringXor
    {
        public static string XorString(string hidden, int key)
        {
            return hidden;
        }
    }
}
