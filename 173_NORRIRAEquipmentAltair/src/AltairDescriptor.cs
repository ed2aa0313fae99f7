/*
 * Describes Altair equipment: the equipment descriptor sets a generic model identity and registers
 * one mobile channel descriptor tied to the Altair air-interface producer identity.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Altair
{
    [Serializable]
    public class AltairChannelDescriptor : EquipmentChannelDescriptor
    {
        internal AltairChannelDescriptor() : base(ChannelCategory.Mobile, NORRIRA.IdentityRepository.ProducerIdentity.AltairAirInterface)
        {
        }
    }

    [Serializable]
    public class AltairDescriptor : EquipmentDescriptor
    {
        internal AltairDescriptor()
        {
            ModelIdentity = NORRIRA.IdentityRepository.Altair.Generic;
            AddChannelDescriptor(new AltairChannelDescriptor());
        }

        private PortName pn;
        /// <summary>
        /// Only stores the value; nothing in these classes reads it.
        /// </summary>
        internal PortName AtPortName
        {
            get { return pn; }
            set { pn = value; }
        }
    }
}
