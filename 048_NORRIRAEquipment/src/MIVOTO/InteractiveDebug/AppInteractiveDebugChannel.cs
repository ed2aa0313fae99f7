/*
 * Binds the application interactive debug channel to a fixed channel identifier and to the type
 * name of its provider, and adds nothing else to InteractiveDebugChannelBase.
 */
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.MIVOTO.DebugMux;
using NORRIRA.Equipment.MIVOTO.InteractiveDebug;
using NORRIRA.Equipment.MIVOTO.InteractiveDebug.Additions;

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug
{
    internal class AppInteractiveDebugChannel : InteractiveDebugChannelBase
    {
        #region Methods

        #region Public

        public AppInteractiveDebugChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }

        #endregion Public
        #endregion Methods
        #region Properties

        #region Public

        public override OldDataProviderId ChannelId
        {
            // The value is constant for the class, whatever descriptor or settings the constructor
            // receives.
            get { return OldDataProviderId.AppInteractiveDebugChannelId; }
        }

        #endregion Public

        #region Protected

        protected override string InteractiveDebugServiceProviderType
        {
            get
            {
                // The provider is given as a full type name string, so the compiler does not catch
                // a renamed or moved provider class. InteractiveDebugChannel returns the same
                // string.
                return @"NORRIRA.Equipment.MIVOTO.MIVOTOChannelProvider";
            }
        }

        #endregion Protected

        #endregion Properties
    }
}
