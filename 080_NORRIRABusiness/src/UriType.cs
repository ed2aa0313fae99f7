namespace NORRIRA.Business
{
    public enum UriType
    {
        /// <summary>
        /// None is zero, so a default value reads as no URI type.
        /// </summary>
        None = 0,
        Webpage = 1,
        File = 2
    }
}
