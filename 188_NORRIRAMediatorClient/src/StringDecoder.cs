namespace NORRIRA.Mediator.Client
{
    /// <summary>
    /// Stands in for the missing reader of the mediator client's hidden strings (log texts, argument names,
    /// feature-name markers, the vendor role name, the expiry notification's formats): it decodes nothing and
    /// hands the hidden text on as it is.
    /// </summary>
    public static class StringDecoder
    {
        public static string DecodeString(string hidden, int key)
        {
            return hidden;
        }
    }
}
