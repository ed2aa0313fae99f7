using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.Location
{
    public partial class LocationChannel
    {
        private static readonly TimeSpan ActivationTimeout = TimeSpan.FromSeconds(5);

        public LocationChannel(EquipmentSettings settings)
            : base(new LocationChannelDescriptor(), settings)
        {
        }

        // The provider hands this channel the frames of every position the device gives, until it is deactivated.
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            ChannelState = LocationProvider.Instance.Activate(ActivationTimeout, Write) ? ChannelState.Active : ChannelState.Aborted;
        }
    }
}
