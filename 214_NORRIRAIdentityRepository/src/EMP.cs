// Written (it stood nowhere): the EMP (Ericsson Mobile Platform) family of chipsets, of which the route utility's
// licence capability (027) names the ST-Ericsson second edition; made like the Qualcomm family, identities by name.
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class EMP : Family
    {
        public static readonly Identity Family = new Identity("EMP");
        public static readonly Identity StEricssonSecondEdition = new Identity("StEricssonSecondEdition");

        private EMP()
            : base(new FamilyIdentity(Family, "EMP"))
        {
            Add(new UniqueIdentity(StEricssonSecondEdition, 0));
        }

        internal static EMP CreateInstance()
        {
            return new EMP();
        }
    }
}
