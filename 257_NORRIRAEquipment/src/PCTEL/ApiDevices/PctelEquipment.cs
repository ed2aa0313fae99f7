/*
 * Adapts a PCTEL device to the framework's equipment model. The constructor takes the device from
 * a PctelEquipmentDescriptor. OnCreateChannel wraps that device in a position or scan channel,
 * chosen by the requested channel category. OnDispose releases the device. Channel creation and
 * disposal share the one private Device property, so channels can be produced only after
 * construction with a PCTEL descriptor and only before disposal.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
    /// <summary>
    /// Represents the equipment object for the PCTEL API wrapper.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class PctelEquipment : Framework.Equipment
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PctelEquipment"/> class.
        /// </summary>
        /// <param name="descriptor">Descriptor.</param>
        /// <param name="notificationBroker">Notification broker.</param>
        /// <param name="serviceFactory">Service factory.</param>
        public PctelEquipment(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            #region initialize variables

            // A descriptor of any other type, or null, leaves Device null, and from then on every
            // channel request returns an empty list.
            PctelEquipmentDescriptor obj = descriptor as PctelEquipmentDescriptor;

            #endregion

            if (obj != null)
            {
                Device = obj.Device;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            #region initialize variables

            IDisposable tmpObj;

            #endregion

            // The device is disposed only if it implements IDisposable, and this happens whatever
            // the value of disposing; clearing the property afterwards makes OnCreateChannel
            // return no channels.
            tmpObj = (Device as IDisposable);

            if (tmpObj != null)
            {
                tmpObj.Dispose();
            }

            Device = null;

            base.OnDispose(disposing);
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            // The returned list holds zero or one channel: zero when Device is null or the
            // category is neither Service nor Scan.
            List<ServiceProviderChannel> channels = new List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;

            if (Device != null)
            {
                switch (serviceProviderChannelDescriptor.ChannelCategory)
                {
                    // The Service category yields a position channel; the descriptor is cast with
                    // as, so a descriptor of another type is passed on as null.
                    case ChannelCategory.Service:
                        {
                            channel = new PctelPositionChannel(serviceProviderChannelDescriptor as PctelPositionChannelDescriptor, Settings, Device);
                            break;
                        }

                    case ChannelCategory.Scan:
                        {
                            channel = new PctelScanChannel(serviceProviderChannelDescriptor as PctelScanChannelDescriptor, Settings, Device);
                            break;
                        }
                } // switch ( serviceProviderChannelDescriptor.ChannelCategory )
            }

            if (channel != null)
            {
                channels.Add(channel);
            }

            return (channels);
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return (new PctelEquipmentDescriptor());
        }

        #region IActivationCount Members

        /// <summary>
        /// No activation count handler is supplied for this equipment.
        /// </summary>
        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

        #endregion

        #region properties

        private IPctelDevice Device { get; set; }

        #endregion
    } // class PctelEquipment
} // namespace NORRIRA.Equipment.PCTEL.ApiDevices
