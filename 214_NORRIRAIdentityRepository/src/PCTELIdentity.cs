namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The PCTEL models, each with its name and the identity made from that name. The PCTEL family
    /// takes its identities and model names from here.
    /// </summary>
    public sealed class PCTELIdentity
    {
        public static readonly PCTELIdentity Family = new PCTELIdentity("PCTEL");
        public static readonly PCTELIdentity Generic = new PCTELIdentity("PCTEL Generic");
        public static readonly PCTELIdentity EXWcdmaGsm = new PCTELIdentity("PCTEL EX WCDMA GSM");
        public static readonly PCTELIdentity EXWcdma = new PCTELIdentity("PCTEL EX WCDMA");
        public static readonly PCTELIdentity EXCdma = new PCTELIdentity("PCTEL EX CDMA");
        public static readonly PCTELIdentity EXLte = new PCTELIdentity("PCTEL EX LTE");
        public static readonly PCTELIdentity EXTdScdma = new PCTELIdentity("PCTEL EX TD-SCDMA");
        public static readonly PCTELIdentity EXTdScdmaGsm = new PCTELIdentity("PCTEL EX TD-SCDMA/GSM");
        public static readonly PCTELIdentity EXLteEvdo = new PCTELIdentity("PCTEL EX LTE/EVDO");
        public static readonly PCTELIdentity EXTdLte = new PCTELIdentity("PCTEL EX TD-LTE");
        public static readonly PCTELIdentity EXShared = new PCTELIdentity("PCTEL EX shared");
        public static readonly PCTELIdentity EXFlexShared = new PCTELIdentity("PCTEL EX Flex Phone shared");
        public static readonly PCTELIdentity LXWcdma = new PCTELIdentity("PCTEL LX WCDMA");
        public static readonly PCTELIdentity LXGsm = new PCTELIdentity("PCTEL LX GSM");
        public static readonly PCTELIdentity LXCdma = new PCTELIdentity("PCTEL LX CDMA");
        public static readonly PCTELIdentity LXEvdo = new PCTELIdentity("PCTEL LX EVDO");
        public static readonly PCTELIdentity LXShared = new PCTELIdentity("PCTEL LX shared");
        public static readonly PCTELIdentity PctGsm = new PCTELIdentity("PCTEL OTG GSM");
        public static readonly PCTELIdentity PctWcdma = new PCTELIdentity("PCTEL OTG WCDMA");
        public static readonly PCTELIdentity PctShared = new PCTELIdentity("PCTEL OTG shared");
        public static readonly PCTELIdentity MXLteWcdmaGsm = new PCTELIdentity("PCTEL MX LTE/WCDMA/GSM");
        public static readonly PCTELIdentity MXLteEvdo = new PCTELIdentity("PCTEL MX LTE/EVDO");
        public static readonly PCTELIdentity MXLte = new PCTELIdentity("PCTEL MX LTE");
        public static readonly PCTELIdentity MXWcdmaGsm = new PCTELIdentity("PCTEL MX WCDMA/GSM");
        public static readonly PCTELIdentity MXLteWcdma = new PCTELIdentity("PCTEL MX LTE/WCDMA");
        public static readonly PCTELIdentity MXEvdo = new PCTELIdentity("PCTEL MX EVDO");
        public static readonly PCTELIdentity MXEvdoWcdmaGsm = new PCTELIdentity("PCTEL MX EVDO/WCDMA/GSM");
        public static readonly PCTELIdentity MXLteEvdoWcdmaGsm = new PCTELIdentity("PCTEL MX LTE/EVDO/WCDMA/GSM");
        public static readonly PCTELIdentity MXLteCdmaWcdmaGsm = new PCTELIdentity("PCTEL MX LTE/CDMA/WCDMA/GSM");
        public static readonly PCTELIdentity MXLteEvdoWcdma = new PCTELIdentity("PCTEL MX LTE/EVDO/WCDMA");
        public static readonly PCTELIdentity MXShared = new PCTELIdentity("PCTEL MX shared");
        public static readonly PCTELIdentity CXWcdmaGsm = new PCTELIdentity("PCTEL CX WCDMA/GSM");
        public static readonly PCTELIdentity CXWcdma = new PCTELIdentity("PCTEL CX WCDMA");
        public static readonly PCTELIdentity CXGsm = new PCTELIdentity("PCTEL CX GSM");
        public static readonly PCTELIdentity CXTdScdma = new PCTELIdentity("PCTEL CX TD-SCDMA");
        public static readonly PCTELIdentity CXTdScdmaGsm = new PCTELIdentity("PCTEL CX TD-SCDMA/GSM");
        public static readonly PCTELIdentity CXShared = new PCTELIdentity("PCTEL CX shared");
        public static readonly PCTELIdentity IBFlex = new PCTELIdentity("PCTEL IB Flex");
        public static readonly PCTELIdentity MXFlex = new PCTELIdentity("PCTEL MX Flex");

        private PCTELIdentity(string name)
        {
            Name = name;
            Identity = new Identity(name);
        }

        /// <summary>
        /// The model name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The identity made from the model name.
        /// </summary>
        public Identity Identity { get; private set; }

        public static implicit operator Identity(PCTELIdentity identity)
        {
            return identity.Identity;
        }
    }
}
