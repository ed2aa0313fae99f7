/*
 * Ties the App print server channel to the type name of its service provider. Activation, framing
 * and timing all come from PrintServerChannelBase.
 */
using System.Net.Sockets;

using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.MIVOTO.PrintServer
{
    internal class AppPrintServerChannel : PrintServerChannelBase
    {
        #region Methods

        #region Public

        public AppPrintServerChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }

        #endregion Public

        #endregion Methods
        #region Properties

        #region Protected

        protected override string PrintServerServiceProviderType
        {
            // The provider is given as a full type name string, so a renamed or moved provider
            // class is not caught at compile time.
            get { return @"NORRIRA.Services.AppPrintServerServiceProvider"; }
        }

        #endregion Protected

        #endregion Properties
    }
}
