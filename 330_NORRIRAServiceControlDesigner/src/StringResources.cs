namespace NORRIRA.ServiceControl.Designer.Converters
{
    /// <summary>
    /// Stands in for the missing reader of this part's hidden texts (the open/save dialog helper's titles, filter names
    /// and dialog resource key): it decodes nothing and hands the hidden text on as it is.
    /// </summary>
    public static class StringResources
    {
        public static string Get(string hidden, int key)
        {
            return hidden;
        }
    }
}
