// The LTE physical cell identity's range, for the Caltavel refinement's (296) cell scan composers, which skip the
// identities outside it; the class stood nowhere. 504 identities, 0 to 503 (Lte.Pcig's 168 groups of Lte.Pci's three).
namespace NORRIRA.Business
{
    public static class EpsPhysicalCellIdentity
    {
        public const int Count = 504;
    }
}
