using NORRIRA.DataModel;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// None is 0, the default for an uncategorized group.
    /// </summary>
    public enum GroupCategory
    {
        None,
        RadioResources,
        CallControl,
        GprsMobilityManagement,
        MobilityManagement,
        SessionManagement,
        Hsdpa,
        Hsupa,
        Gan
    }
}
