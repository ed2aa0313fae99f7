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
        // The EMP handsets and prototypes that 098 (NORRIRA.TelraRex.Mixed) maps to their systems; by name like the one
        // above, prefixed so that they never equal another family's identity.
        public static readonly Identity Generic = new Identity("EMP Generic");
        public static readonly Identity SonyEricssonPrototype = new Identity("EMP SonyEricssonPrototype");
        public static readonly Identity EricssonPrototype = new Identity("EMP EricssonPrototype");
        // The prototype models the EMP/MIVOTO driver (048) also knows (written from its callers).
        public static readonly Identity CalvalinPrototype = new Identity("EMP CalvalinPrototype");
        public static readonly Identity SonyCalvalinPrototype = new Identity("EMP SonyCalvalinPrototype");
        public static readonly Identity C702 = new Identity("EMP C702");
        public static readonly Identity K600i = new Identity("EMP K600i");
        public static readonly Identity K790a = new Identity("EMP K790a");
        public static readonly Identity K790i = new Identity("EMP K790i");
        public static readonly Identity K800i = new Identity("EMP K800i");
        public static readonly Identity TM506 = new Identity("EMP TM506");
        public static readonly Identity W600 = new Identity("EMP W600");
        public static readonly Identity W760i = new Identity("EMP W760i");
        public static readonly Identity Z750i = new Identity("EMP Z750i");
        public static readonly Identity C905a = new Identity("EMP C905a");
        public static readonly Identity F3607 = new Identity("EMP F3607");
        public static readonly Identity W995 = new Identity("EMP W995");
        public static readonly Identity W995Edge = new Identity("EMP W995Edge");
        public static readonly Identity T610 = new Identity("EMP T610");
        public static readonly Identity Z1010 = new Identity("EMP Z1010");
        public static readonly Identity V800 = new Identity("EMP V800");
        public static readonly Identity SH825 = new Identity("EMP SH825");
        public static readonly Identity SH943 = new Identity("EMP SH943");
        public static readonly Identity SH940 = new Identity("EMP SH940");
        public static readonly Identity SghT959V = new Identity("EMP SghT959V");
        public static readonly Identity SghI997 = new Identity("EMP SghI997");
        public static readonly Identity SH105 = new Identity("EMP SH105");
        public static readonly Identity SH105NORRIRA = new Identity("EMP SH105NORRIRA");
        public static readonly Identity BertaAlpha20Wcdma = new Identity("EMP BertaAlpha20Wcdma");
        public static readonly Identity BertaAlpha20Lte = new Identity("EMP BertaAlpha20Lte");
        public static readonly Identity M720 = new Identity("EMP M720");

        private EMP()
            : base(new FamilyIdentity(Family, "EMP"))
        {
            Add(new UniqueIdentity(StEricssonSecondEdition, 0));
            Add(new UniqueIdentity(Generic, 0), true);
            Add(new UniqueIdentity(SonyEricssonPrototype, 0));
            Add(new UniqueIdentity(EricssonPrototype, 0));
            Add(new UniqueIdentity(C702, 0));
            Add(new UniqueIdentity(K600i, 0));
            Add(new UniqueIdentity(K790a, 0));
            Add(new UniqueIdentity(K790i, 0));
            Add(new UniqueIdentity(K800i, 0));
            Add(new UniqueIdentity(TM506, 0));
            Add(new UniqueIdentity(W600, 0));
            Add(new UniqueIdentity(W760i, 0));
            Add(new UniqueIdentity(Z750i, 0));
            Add(new UniqueIdentity(C905a, 0));
            Add(new UniqueIdentity(F3607, 0));
            Add(new UniqueIdentity(W995, 0));
            Add(new UniqueIdentity(W995Edge, 0));
            Add(new UniqueIdentity(T610, 0));
            Add(new UniqueIdentity(Z1010, 0));
            Add(new UniqueIdentity(V800, 0));
            Add(new UniqueIdentity(SH825, 0));
            Add(new UniqueIdentity(SH943, 0));
            Add(new UniqueIdentity(SH940, 0));
            Add(new UniqueIdentity(SghT959V, 0));
            Add(new UniqueIdentity(SghI997, 0));
            Add(new UniqueIdentity(SH105, 0));
            Add(new UniqueIdentity(SH105NORRIRA, 0));
            Add(new UniqueIdentity(BertaAlpha20Wcdma, 0));
            Add(new UniqueIdentity(BertaAlpha20Lte, 0));
            Add(new UniqueIdentity(M720, 0));
        }

        internal static EMP CreateInstance()
        {
            return new EMP();
        }
    }
}
