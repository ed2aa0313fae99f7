namespace NORRIRA.Business
{
    public enum UriType
    {
        /// <summary>
        /// None is zero, so a default value reads as no URI type.
        /// </summary>
        None = 0,
        Webpage = 1,
        File = 2,
        // The names 305's data events use: no URI reads as None; a host list file is a type of its own (number a guess).
        Empty = None,
        Unspecified = None,
        HostListFile = 3,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        GivenUri = Webpage,
        HTTP_DOWNLOAD = File
    }
}
