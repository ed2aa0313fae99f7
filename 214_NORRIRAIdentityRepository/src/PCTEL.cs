namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// PCTEL OEM naming.
    /// </summary>
    [FamilyType]
    public sealed class PCTEL : Family
    {
        #region Private fields

        #region Manufacturer name

        /// <summary>
        /// Corresponding manufacturer name.
        /// </summary>
        private const string PCTELManufacturer = "PCTEL";

        #endregion

        #region Identities

        /// <summary>
        /// PCTEL unknown measurement equipment identity.
        /// </summary>
        public static readonly Identity Family = PCTELIdentity.Family;

        /// <summary>
        /// PCTEL generic identity.
        /// </summary>
        public static readonly Identity Generic = PCTELIdentity.Generic;

        /// <summary>
        /// PCTEL EX WCDMA GSM identity.
        /// </summary>
        public static readonly Identity EXWcdmaGsm = PCTELIdentity.EXWcdmaGsm;

        /// <summary>
        /// PCTEL EX WCDMA identity.
        /// </summary>
        public static readonly Identity EXWcdma = PCTELIdentity.EXWcdma;

        /// <summary>
        /// PCTEL EX CDMA identity.
        /// </summary>
        public static readonly Identity EXCdma = PCTELIdentity.EXCdma;

        /// <summary>
        /// PCTEL EX LTE identity.
        /// </summary>
        public static readonly Identity EXLte = PCTELIdentity.EXLte;

        /// <summary>
        /// PCTEL EX TD-SCDMA identity.
        /// </summary>
        public static readonly Identity EXTdScdma = PCTELIdentity.EXTdScdma;

        /// <summary>
        /// PCTEL EX TD-SCDMA/GSM identity.
        /// </summary>
        public static readonly Identity EXTdScdmaGsm = PCTELIdentity.EXTdScdmaGsm;

        /// <summary>
        /// PCTEL EX LTE/EVDO identity.
        /// </summary>
        public static readonly Identity EXLteEvdo = PCTELIdentity.EXLteEvdo;

        /// <summary>
        /// PCTEL EX TD-LTE identity.
        /// </summary>
        public static readonly Identity EXTdLte = PCTELIdentity.EXTdLte;

        /// <summary>
        /// PCTEL EX shared identity.
        /// </summary>
        public static readonly Identity EXShared = PCTELIdentity.EXShared;

        /// <summary>
        /// PCTEL EX Flex Phone shared identity.
        /// </summary>
        public static readonly Identity EXFlexShared = PCTELIdentity.EXFlexShared;

        /// <summary>
        /// PCTEL LX WCMDA identity.
        /// </summary>
        public static readonly Identity LXWcdma = PCTELIdentity.LXWcdma;

        /// <summary>
        /// PCTEL LX GSM identity.
        /// </summary>
        public static readonly Identity LXGsm = PCTELIdentity.LXGsm;

        /// <summary>
        /// PCTEL LX CDMA identity.
        /// </summary>
        public static readonly Identity LXCdma = PCTELIdentity.LXCdma;

        /// <summary>
        /// PCTEL LX EVDO identity.
        /// </summary>
        public static readonly Identity LXEvdo = PCTELIdentity.LXEvdo;

        /// <summary>
        /// PCTEL LX shared identity.
        /// </summary>
        public static readonly Identity LXShared = PCTELIdentity.LXShared;

        /// <summary>
        /// PCTEL OTG GSM identity.
        /// </summary>
        public static readonly Identity PctGsm = PCTELIdentity.PctGsm;

        /// <summary>
        /// PCTEL OTG WCMDA  identity.
        /// </summary>
        public static readonly Identity PctWcdma = PCTELIdentity.PctWcdma;

        /// <summary>
        /// PCTEL OTG shared identity.
        /// </summary>
        public static readonly Identity PctShared = PCTELIdentity.PctShared;

        /// <summary>
        /// PCTEL MX LTE/WCDMA/GSM identity.
        /// </summary>
        public static readonly Identity MXLteWcdmaGsm = PCTELIdentity.MXLteWcdmaGsm;

        /// <summary>
        /// PCTEL MX LTE/EVDO identity.
        /// </summary>
        public static readonly Identity MXLteEvdo = PCTELIdentity.MXLteEvdo;

        /// <summary>
        /// PCTEL MX LTE identity.
        /// </summary>
        public static readonly Identity MXLte = PCTELIdentity.MXLte;

        /// <summary>
        /// PCTEL MX WCDMA/GSM identity.
        /// </summary>
        public static readonly Identity MXWcdmaGsm = PCTELIdentity.MXWcdmaGsm;

        /// <summary>
        /// PCTEL MX LTE/WCDMA identity.
        /// </summary>
        public static readonly Identity MXLteWcdma = PCTELIdentity.MXLteWcdma;

        /// <summary>
        /// PCTEL MX EVDO identity.
        /// </summary>
        public static readonly Identity MXEvdo = PCTELIdentity.MXEvdo;

        /// <summary>
        /// PCTEL MX EVDO/WCDMA/GSM identity.
        /// </summary>
        public static readonly Identity MXEvdoWcdmaGsm = PCTELIdentity.MXEvdoWcdmaGsm;

        /// <summary>
        /// PCTEL MX LTE/EVDO/WCDMA/GSM identity.
        /// </summary>
        public static readonly Identity MXLteEvdoWcdmaGsm = PCTELIdentity.MXLteEvdoWcdmaGsm;

        /// <summary>
        /// PCTEL MX LTE/CDMA/WCDMA/GSM identity.
        /// </summary>
        public static readonly Identity MXLteCdmaWcdmaGsm = PCTELIdentity.MXLteCdmaWcdmaGsm;

        /// <summary>
        /// PCTEL MX LTE/EVDO/WCDMA identity.
        /// </summary>
        public static readonly Identity MXLteEvdoWcdma = PCTELIdentity.MXLteEvdoWcdma;

        /// <summary>
        /// PCTEL MX shared identity.
        /// </summary>
        public static readonly Identity MXShared = PCTELIdentity.MXShared;

        /// <summary>
        /// PCTEL CX WCDMA/GSM identity.
        /// </summary>
        public static readonly Identity CXWcdmaGsm = PCTELIdentity.CXWcdmaGsm;

        /// <summary>
        /// PCTEL CX WCDMA identity.
        /// </summary>
        public static readonly Identity CXWcdma = PCTELIdentity.CXWcdma;

        /// <summary>
        /// PCTEL CX GSM identity.
        /// </summary>
        public static readonly Identity CXGsm = PCTELIdentity.CXGsm;

        /// <summary>
        /// PCTEL CX TD-SCDMA identity.
        /// </summary>
        public static readonly Identity CXTdScdma = PCTELIdentity.CXTdScdma;

        /// <summary>
        /// PCTEL CX TD-SCDMA/GSM identity.
        /// </summary>
        public static readonly Identity CXTdScdmaGsm = PCTELIdentity.CXTdScdmaGsm;

        /// <summary>
        /// PCTEL CX shared identity.
        /// </summary>
        public static readonly Identity CXShared = PCTELIdentity.CXShared;

        /// <summary>
        /// PCTEL IB Flex identity.
        /// </summary>
        public static readonly Identity IBFlex = PCTELIdentity.IBFlex;

        /// <summary>
        /// PCTEL MX Flex identity.
        /// </summary>
        public static readonly Identity MXFlex = PCTELIdentity.MXFlex;

        #endregion

        #region Unique identities

        /// <summary>
        /// PCTEL generic identity.
        /// </summary>
        private static readonly UniqueIdentity GenericUnique = new UniqueIdentity(Generic, 0, NORRIRA.IdentityRepository.PCTELIdentity.Generic.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex WCDMA GSM identity.
        /// </summary>
        private static readonly UniqueIdentity ExWcdmaGsmUnique = new UniqueIdentity(EXWcdmaGsm, 209, NORRIRA.IdentityRepository.PCTELIdentity.EXWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex WCDMA identity.
        /// </summary>
        private static readonly UniqueIdentity ExWcdmaUnique = new UniqueIdentity(EXWcdma, 207, NORRIRA.IdentityRepository.PCTELIdentity.EXWcdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex CDMA identity.
        /// </summary>
        private static readonly UniqueIdentity ExCdmaUnique = new UniqueIdentity(EXCdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXCdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex LTE identity.
        /// </summary>
        private static readonly UniqueIdentity ExLteUnique = new UniqueIdentity(EXLte, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXLte.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex TD-SCDMA identity.
        /// </summary>
        private static readonly UniqueIdentity ExTdScdmaUnique = new UniqueIdentity(EXTdScdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXTdScdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex TD-SCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity ExTdScdmaGsmUnique = new UniqueIdentity(EXTdScdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXTdScdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex LTE/EVDO identity.
        /// </summary>
        private static readonly UniqueIdentity ExLteEvdoUnique = new UniqueIdentity(EXLteEvdo, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXLteEvdo.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex TD-LTE identity.
        /// </summary>
        private static readonly UniqueIdentity ExTdLteUnique = new UniqueIdentity(EXTdLte, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXTdLte.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex shared identity.
        /// </summary>
        private static readonly UniqueIdentity ExSharedUnique = new UniqueIdentity(EXShared, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXShared.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL Ex Flex Phone shared identity.
        /// </summary>
        private static readonly UniqueIdentity ExFlexSharedUnique = new UniqueIdentity(EXFlexShared, 0, NORRIRA.IdentityRepository.PCTELIdentity.EXFlexShared.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL LX WCMDA identity.
        /// </summary>
        private static readonly UniqueIdentity LxWcdmaUnique = new UniqueIdentity(LXWcdma, 202, NORRIRA.IdentityRepository.PCTELIdentity.LXWcdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL LX GSM identity.
        /// </summary>
        private static readonly UniqueIdentity LxGsmUnique = new UniqueIdentity(LXGsm, 200, NORRIRA.IdentityRepository.PCTELIdentity.LXGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL LX CDMA identity.
        /// </summary>
        private static readonly UniqueIdentity LxCdmaUnique = new UniqueIdentity(LXCdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.LXCdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL LX EV-DO identity.
        /// </summary>
        private static readonly UniqueIdentity LxEvDoUnique = new UniqueIdentity(LXEvdo, 0, NORRIRA.IdentityRepository.PCTELIdentity.LXEvdo.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL LX shared identity.
        /// </summary>
        private static readonly UniqueIdentity LxSharedUnique = new UniqueIdentity(LXShared, 0, NORRIRA.IdentityRepository.PCTELIdentity.LXShared.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL OTG GSM identity.
        /// </summary>
        private static readonly UniqueIdentity PctGsmUnique = new UniqueIdentity(PctGsm, 210, NORRIRA.IdentityRepository.PCTELIdentity.PctGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL OTG WCMDA identity.
        /// </summary>
        private static readonly UniqueIdentity PctWcdmaUnique = new UniqueIdentity(PctWcdma, 211, NORRIRA.IdentityRepository.PCTELIdentity.PctWcdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL OTG shared identity.
        /// </summary>
        private static readonly UniqueIdentity PctSharedUnique = new UniqueIdentity(PctShared, 0, NORRIRA.IdentityRepository.PCTELIdentity.PctShared.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE/WCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteWcdmaGsmUnique = new UniqueIdentity(MXLteWcdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLteWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE/EVDO identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteEvdoUnique = new UniqueIdentity(MXLteEvdo, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLteEvdo.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteUnique = new UniqueIdentity(MXLte, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLte.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX WCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity MXWcdmaGsmUnique = new UniqueIdentity(MXWcdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE/WCDMA identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteWcdmaUnique = new UniqueIdentity(MXLteWcdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLteWcdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX EVDO identity.
        /// </summary>
        private static readonly UniqueIdentity MXEvdoUnique = new UniqueIdentity(MXEvdo, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXEvdo.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX EVDO/WCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity MXEvdoWcdmaGsmUnique = new UniqueIdentity(MXEvdoWcdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXEvdoWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE/EVDO/WCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteEvdoWcdmaGsmUnique = new UniqueIdentity(MXLteEvdoWcdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLteEvdoWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE/CDMA/WCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteCdmaWcdmaGsmUnique = new UniqueIdentity(MXLteCdmaWcdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLteCdmaWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX LTE/EVDO/WCDMA identity.
        /// </summary>
        private static readonly UniqueIdentity MXLteEvdoWcdmaUnique = new UniqueIdentity(MXLteEvdoWcdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXLteEvdoWcdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX shared identity.
        /// </summary>
        private static readonly UniqueIdentity MXSharedUnique = new UniqueIdentity(MXShared, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXShared.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL CX WCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity CxWcdmaGsmUnique = new UniqueIdentity(CXWcdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.CXWcdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL CX WCDMA identity.
        /// </summary>
        private static readonly UniqueIdentity CxWcdmaUnique = new UniqueIdentity(CXWcdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.CXWcdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL CX GSM identity.
        /// </summary>
        private static readonly UniqueIdentity CxGsmUnique = new UniqueIdentity(CXGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.CXGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL CX TD-SCDMA identity.
        /// </summary>
        private static readonly UniqueIdentity CxTdScdmaUnique = new UniqueIdentity(CXTdScdma, 0, NORRIRA.IdentityRepository.PCTELIdentity.CXTdScdma.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL CX TD-SCDMA/GSM identity.
        /// </summary>
        private static readonly UniqueIdentity CxTdScdmaGsmUnique = new UniqueIdentity(CXTdScdmaGsm, 0, NORRIRA.IdentityRepository.PCTELIdentity.CXTdScdmaGsm.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL CX shared identity.
        /// </summary>
        private static readonly UniqueIdentity CxSharedUnique = new UniqueIdentity(CXShared, 0, NORRIRA.IdentityRepository.PCTELIdentity.CXShared.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL IB Flex identity.
        /// </summary>
        private static readonly UniqueIdentity IBFlexUnique = new UniqueIdentity(IBFlex, 0, NORRIRA.IdentityRepository.PCTELIdentity.IBFlex.Name, PCTELManufacturer);

        /// <summary>
        /// PCTEL MX Flex identity.
        /// </summary>
        private static readonly UniqueIdentity MXFlexUnique = new UniqueIdentity(MXFlex, 0, NORRIRA.IdentityRepository.PCTELIdentity.MXFlex.Name, PCTELManufacturer);
        
        #endregion

        #endregion
        
        #region Constructors

        private PCTEL()
            : base(new FamilyIdentity(Family, "PCTEL"))
        {
            Add(GenericUnique, true);
            Add(ExWcdmaGsmUnique);
            Add(ExWcdmaUnique);
            Add(ExCdmaUnique);
            Add(ExLteUnique);
            Add(ExTdScdmaUnique);
            Add(ExTdScdmaGsmUnique);
            Add(ExLteEvdoUnique);
            Add(ExTdLteUnique);
            Add(ExSharedUnique);
            Add(ExFlexSharedUnique);
            Add(LxWcdmaUnique);
            Add(LxGsmUnique);
            Add(LxCdmaUnique);
            Add(LxEvDoUnique);
            Add(LxSharedUnique);
            Add(PctGsmUnique);
            Add(PctWcdmaUnique);
            Add(PctSharedUnique);
            Add(MXLteWcdmaGsmUnique);
            Add(MXLteEvdoUnique);
            Add(MXLteUnique);
            Add(MXWcdmaGsmUnique);
            Add(MXLteWcdmaUnique);
            Add(MXEvdoUnique);
            Add(MXEvdoWcdmaGsmUnique);
            Add(MXLteEvdoWcdmaGsmUnique);
            Add(MXLteCdmaWcdmaGsmUnique);
            Add(MXLteEvdoWcdmaUnique);
            Add(MXSharedUnique);
            Add(CxWcdmaGsmUnique);
            Add(CxWcdmaUnique);
            Add(CxGsmUnique);
            Add(CxTdScdmaUnique);
            Add(CxTdScdmaGsmUnique);
            Add(CxSharedUnique);
            Add(IBFlexUnique);
            Add(MXFlexUnique);
        }

        /// <summary>
        /// Creating instance of PCTEL via code only (no serialization)
        /// </summary>
        internal static PCTEL CreateInstance()
        {
            return new PCTEL();
        }

        #endregion
    }
}
