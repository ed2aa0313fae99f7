/// <summary>
/// Provides methods for creation of OnDeviceChannels
/// </summary>
namespace NORRIRA.Equipment.OnDevice
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.Equipment.OnDevice.OtherChannels;
    using NORRIRA.ServiceModel;
    using CS = NORRIRA.Configuration.PersistentSettingsBase;

    /// <summary>
    /// The factory specialization for use by the Android devices and data links
    /// </summary>
    [CLSCompliant(false)]
    public class OnDeviceChannelFactory : NORRIRA.Core.IDisposableImpl
    {
        #region Fields

        /// <summary>
        /// The mediator
        /// </summary>
        private OdmDataLinkMediator mediator;

        /// <summary>
        /// The unity running container
        /// </summary>
        private Microsoft.Practices.Unity.IUnityContainer unityContainer;

        /// <summary>
        /// The equipment descriptor
        /// </summary>
        private EquipmentDescriptor equipmentDescriptor;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceChannelFactory" /> class.
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        /// <param name="unityContainer">The unity container.</param>
        public OnDeviceChannelFactory(
            EquipmentDescriptor equipmentDescriptor,Microsoft.Practices.Unity.IUnityContainer unityContainer)
        {
            this.Mediator = new OdmDataLinkMediator();
            this.equipmentDescriptor = equipmentDescriptor;
            this.UnityContainer = unityContainer;
        }

        /// <summary>
        /// Creates the monitor.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public EquipmentChannel CreateChannel(EquipmentChannelDescriptor descriptor,  CS settings)
        {
            switch (((ChannelDescriptor)descriptor).ChannelCategory)
            {
                case ChannelCategory.OnDeviceDecoder:
                    return this.CreateOnDeviceChannel(descriptor, settings);

                case ChannelCategory.IPDataCapture:
                    return this.CreateIpSniffChannel(descriptor, settings);

                default:
                return null;

            }
        }

        /// <summary>
        /// Gets or sets the mediator.
        /// </summary>
        /// <value>The mediator.</value>
        public OdmDataLinkMediator Mediator
        {
            get
            {

return mediator;
            }

            private set
            {
                mediator = value;
            }
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        {
            if (!disposing || Mediator == null) return;
            Mediator.Dispose();
            Mediator = null;
        }

        /// <summary>
        /// Creates the on device channel.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        private EquipmentChannel CreateOnDeviceChannel(
             EquipmentChannelDescriptor descriptor,
            CS settings)
        {
            var onDeviceChannel = new OnDeviceChannel(this.equipmentDescriptor, descriptor, settings,this.UnityContainer);
            
            onDeviceChannel.DataLink.SetMediator(this.Mediator);

            return onDeviceChannel;
        }

/// <summary>
        /// Creates the IP sniffer channel.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        private EquipmentChannel CreateIpSniffChannel(EquipmentChannelDescriptor descriptor, CS settings)
        {
            return  new OnDeviceIpSniffChannel(descriptor, settings, this.Mediator);
        }
        /// <summary>
        /// Gets the unity running container.
        /// </summary>
        /// <value>The unity container.</value>
        private Microsoft.Practices.Unity.IUnityContainer UnityContainer
        {
            get
            { 
return

unityContainer;

}
             set
            {
 unityContainer = value;
}
    }
    }
}
