/*
 * Deactivates the location channel. It sets Inactivating, stops the shared LocationProvider so
 * later position changes reach only a no-op sink, then sets Inaction.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.Location
{
    public partial class LocationChannel : EquipmentChannel
    {
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            ChannelState = ChannelState.Inactivating;

            LocationProvider.Instance.Deactivate();

            ChannelState = ChannelState.Inaction;
        }
    }
}
