/*
 * Selects whether original filename or region name leads split-file names.
 */
namespace NORRIRA.Route
{
    public enum RegionSplitFileNamingScheme
    {
        OriginalFilenameFirst = 0,
        RegionNameFirst = 1,
    }
}
