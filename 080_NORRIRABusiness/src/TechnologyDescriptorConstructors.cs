namespace NORRIRA.Business
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    public partial class TechnologyDescriptor
    {
        public TechnologyDescriptor(Guid identity, Name name, RadioTechnology radioTechnology)
            : base(identity, name)
        {
            this.radioTechnology = radioTechnology;
        }
    }

    /// <summary>
    /// Gives the radio technology of a technology from its identity, for descriptors made without one.
    /// </summary>
    internal static class IdentityToRadioTechnologyConverter
    {
        public static RadioTechnology Convert(Guid identity)
        {
            if (identity == Gsm.TechnologyIdentity) return RadioTechnology.Gsm;
            if (identity == Wcdma.TechnologyIdentity) return RadioTechnology.Wcdma;
            if (identity == Lte.TechnologyIdentity) return RadioTechnology.Lte;
            if (identity == Cdma.TechnologyIdentity) return RadioTechnology.Cdma;
            if (identity == Cdma2000.TechnologyIdentity || identity == CdmaOne.TechnologyIdentity) return RadioTechnology.Cdma2000;
            if (identity == EvDo.TechnologyIdentity) return RadioTechnology.Evdo;
            if (identity == TdScdma.TechnologyIdentity) return RadioTechnology.TdScdma;
            if (identity == Wifi.TechnologyIdentity) return RadioTechnology.Wifi;
            if (identity == Wimax.TechnologyIdentity) return RadioTechnology.Wimax;
            return RadioTechnology.Unknown;
        }
    }
}
