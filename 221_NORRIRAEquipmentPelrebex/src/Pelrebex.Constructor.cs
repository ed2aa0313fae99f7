using System;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Pelrebex
{
    // The half of the Pelrebex equipment that stood nowhere: its constructor (the container hands it the message
    // identification manager that its equipment monitor extracts NAS messages with), its settings and descriptor.
    public partial class Pelrebex
    {
        public Pelrebex(
            EquipmentDescriptor equipmentDescriptor,
            INotificationBroker notificationBroker,
            IServiceFactory serviceFactory,
            IMessageIdentificationManager messageIdentificationManager)
            : base(equipmentDescriptor, notificationBroker, serviceFactory)
        {
            this.messageIdentificationManager = messageIdentificationManager;
        }

        protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
        {
            return new PelrebexSettings();
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new PelrebexDescriptor();
        }
    }

    /// <summary>
    /// The descriptor of a Pelrebex equipment (a generic Pelrebex phone unless the detector finds an iPhone).
    /// </summary>
    [Serializable]
    public class PelrebexDescriptor : EquipmentDescriptor
    {
        public PelrebexDescriptor()
        {
            ModelIdentity = NORRIRA.IdentityRepository.Pelrebex.Generic;
            ProviderInstanceType = typeof(Pelrebex);
        }
    }
}
