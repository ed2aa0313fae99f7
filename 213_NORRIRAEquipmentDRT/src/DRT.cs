namespace NORRIRA.Equipment.DRT
{
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.DRT.API;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Converter;
    using NORRIRA.Equipment.DRT.Properties;
    using NORRIRA.Equipment.DRT.Services;
    using NORRIRA.Equipment.DRT.Settings;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Represents a DRT Simulation equipment.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class DRT : Equipment
    {
        #region Fields

        /// <summary>
        /// Represents the drt api library this drt tool is using to do their testings.
        /// </summary>
        private IDRTApi zaldaZo;

        /// <summary>
        /// Represents the actual connected unit.
        /// </summary>
        private IDRTUnit unit;

        /// <summary>
        /// Represents the active task manager.
        /// </summary>
        private IDRTTaskManager taskManager;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Create an instance of <see cref="ProviderDescriptor"/> that represents  
        /// the current instance.
        /// </summary>
        /// <returns>An instance of <see cref="ProviderDescriptor"/>.</returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return this.EquipmentDescriptor as DRTDescriptor;
        }

        /// <summary>
        /// Creates the activation count handler for the provider.
        /// </summary>
        /// <returns>An activation count handler provided by the equipment.</returns>
        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

        /// <summary>
        /// Create a collection of <see cref="ServiceProviderChannel"/>.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">A descriptor used to create channel object.</param>
        /// <returns>A collection of <see cref="ServiceProviderChannel"/> instance.</returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> result = new List<ServiceProviderChannel>();
            DRTChannel channel = null;
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.LocationFix:
                    {
                        channel = new DRTPositionChannel(
                                            serviceProviderChannelDescriptor as DRTPositionChannelDescriptor,
                                            this.taskManager, 
                                            this.Settings, 
                                            new UnrecoverableErrorEventHandler(this.OnUnrecoverableError));
                    }
                    break;
                case ChannelCategory.Scan:
                    {
                        channel = new DRTScanChannel(
                                            serviceProviderChannelDescriptor as DRTScanChannelDescriptor,
                                            this.taskManager, 
                                            this.Settings, 
                                            new UnrecoverableErrorEventHandler(this.OnUnrecoverableError));
                    }
                    break;
            }

            if (channel != null)
            {
                result.Add(channel);
            }

            return result;
        }

        /// <summary>
        /// Implement actual business logic on dispose operation.
        /// </summary>
        /// <param name="disposing">A Boolean value that represents the status of the dispose operation.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.PostCleanUp();
            }

            base.OnDispose(disposing);
        }

        private void PostCleanUp()
        {
            if (this.taskManager != null && this.unit != null)
            {
                this.taskManager = null;
            }

            if (this.zaldaZo != null && this.unit != null)
            {
                this.zaldaZo.DisconnectFromUnit(this.unit);
                this.unit = null;
            }

            if (this.zaldaZo != null)
            {
                IDisposable disposableInstance = this.zaldaZo as IDisposable;

                if (disposableInstance != null)
                {
                    disposableInstance.Dispose();
                }

                this.zaldaZo = null;
            }
        }

       
        private void OnUnrecoverableError(object sender, EventArgs e)
        {
            this.RemoveAllChannels();
        }
        #endregion Methods
    }
}
