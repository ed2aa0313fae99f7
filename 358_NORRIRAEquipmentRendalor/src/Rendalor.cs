/*
 * Represents the scanner as framework equipment. Construction picks a product model from the
 * descriptor, lets that product create a controller for the descriptor's port, and opens that
 * controller at once. Channel requests are answered with a position or scan channel that shares
 * the equipment settings and the controller, and disposal closes and releases the controller. An
 * abstract channel base fixes how channels send commands and queries through a CCR dispatcher
 * queue, and the scanner descriptor carries the port name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.Equipment.Rendalor.Products;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Trace;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Rendalor
{
    ///<summary>
    /// 
    /// <para>
    /// Rendalor is an equipment class which handles the Rendalor Scanner .
    /// </para>
    /// 
    /// <list type="table">
    ///     <listheader>
    ///      <term>Attribute</term>
    ///      <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///      <term>DataProvider</term>
    ///      <description>Rendalor Positioning continuous measurement</description>
    ///     </item>
    ///     <item>
    ///      <term>RecommendedSettings</term>
    ///      <description> No configurable settings</description>
    ///     </item>
    /// </list>
    /// 
    ///</summary>
    /// 
    /// 
    [LicenseProvider(typeof(Domain.License.LicenseProvider))]
    public class Rendalor : Framework.Equipment
    {
        public Rendalor(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(equipmentDescriptor, notificationBroker, serviceFactory)
        {
            // The product must exist before the controller, because CreateController asks the
            // product to build it.
            CreateProduct(equipmentDescriptor);
            CreateController(equipmentDescriptor);
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            // Base disposal runs first; the controller is then closed, disposed and cleared, and
            // the null check keeps a second disposal from repeating this.
            if (disposing && Controller != null)
            {
                Controller.Close();
                Controller.Dispose();
                Controller = null;
            }
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)        
        {           
            List<ServiceProviderChannel> channels = new List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;
            
            // Any other category yields an empty list; the two handled ones yield a list with one
            // channel. A descriptor of the wrong type reaches the channel constructor as null
            // through the as cast.
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case DataModel.ChannelCategory.Position:
                    channel = new PositionChannel(serviceProviderChannelDescriptor as PositionChannelDescriptor, Settings, Controller);
                    break;
                case DataModel.ChannelCategory.Scan:
                    // Scan channels also receive the attached product, which is null when no
                    // descriptor was given.
                    channel = new ScanChannel( serviceProviderChannelDescriptor as ScanChannelDescriptor, Settings, AttachedProduct, Controller);                    
                    break;
                default:
                    break;
            }

            if (channel != null)
                channels.Add(channel);
                   
            return channels;
        }

        #region Overrided methods

            protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
            {
                return new RendalorDescriptor();
            }

        #endregion

        #region Private parts
        private IProduct AttachedProduct{ get; set; }

        private IController Controller{ get; set; }


        private void CreateProduct(EquipmentDescriptor equipmentDescriptor)
        {
            // With a null descriptor no product is created and AttachedProduct stays null.
            if (equipmentDescriptor != null)
                AttachedProduct = ProductFactory.Create(equipmentDescriptor.ModelIdentity);
            else
                return;
        }

        private void CreateController(EquipmentDescriptor equipmentDescriptor)
        {
            RendalorDescriptor rendalorDescriptor = equipmentDescriptor as RendalorDescriptor;
            // No controller is made unless a product exists and the descriptor is a
            // RendalorDescriptor; otherwise Controller stays null, which OnDispose allows for.
            if (AttachedProduct != null && (rendalorDescriptor != null))
            {
                Controller = AttachedProduct.CreateController( rendalorDescriptor.PortName);               
                Controller.Open();
            } 
        }

        #endregion
    }
    #region Supporting classes

        #region 

            /// <summary>
            /// Channels implement these members to run commands and queries as CCR iterator tasks
            /// on their dispatcher queue, posting replies to the given response port.
            /// </summary>
            public abstract class RendalorChannelBase : EquipmentChannel
            {
                protected RendalorChannelBase(EquipmentChannelDescriptor equipmentChannelDescriptor, Configuration.PersistentSettingsBase settings)
                        : base(equipmentChannelDescriptor, settings) { }

                #region Defining message sending member methods
                internal abstract Microsoft.Ccr.Core.DispatcherQueue CcrQueue { get; }
                internal abstract IEnumerator<Microsoft.Ccr.Core.ITask> SendCommand(Equipment.Rendalor.Messages.RendalorCommandBase command, Microsoft.Ccr.Core.Port<Messages.RendalorResponseBase> responsePort);
                internal abstract IEnumerator<Microsoft.Ccr.Core.ITask> SendQuery(Equipment.Rendalor.Messages.RendalorQueryBase query, Microsoft.Ccr.Core.Port<Equipment.Rendalor.Messages.RendalorResponseBase> responsePort);
                #endregion
                
                
            }
        #endregion
    #endregion

    #region Support classes
    [Serializable]
    partial class RendalorDescriptor : EquipmentDescriptor
    {
        internal RendalorDescriptor() : base()
        { }
        /// <summary>
        /// This can be set only inside this class, and the controller is created for this port.
        /// </summary>
        internal DataModel.PortName PortName { get; private set; }
    }
    #endregion
}
