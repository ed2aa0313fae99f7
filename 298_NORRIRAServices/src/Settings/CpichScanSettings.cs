using System;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// The settings of the WCDMA CPICH scan: a pilot scan under the CPICH scan's identity (equipment parts derive from it).
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanSettings : PilotScanSettings
    {
        public CpichScanSettings()
            : base(ServiceIdentity.CpichScan)
        {
        }

        public CpichScanSettings(Guid instanceIdentity)
            : base(instanceIdentity, ServiceIdentity.CpichScan)
        {
        }

        protected CpichScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanSettings(identity);
        }
    }
}
