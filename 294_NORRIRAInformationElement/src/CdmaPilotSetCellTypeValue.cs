/*
 * Enumerates three cell type values, numbered implicitly from zero in declaration order.
 */
namespace NORRIRA.InformationElement
{
    public enum CdmaPilotSetCellTypeValue
    {
        Active,
        Candidate,
        Neighbor
    }
}
