namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;

    // Written: the halves of these model settings that stood nowhere, the constructor OnCreateScanSet makes a set
    // with, as the other models' settings have.
    public partial class RssiScanEXSettings
    {
        public RssiScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }
    }

    public partial class SpectrumScanEXSettings
    {
        public SpectrumScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }
    }
}
