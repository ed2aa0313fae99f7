/*
 * Serializable equipment descriptor whose constructor sets the model identity to the generic VIA
 * model and which holds the AT port name in AtPortName.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;


namespace NORRIRA.Equipment.VIA
{
    [Serializable]
    public class VIADescriptor : EquipmentDescriptor
    {
        PortName portName;
        internal VIADescriptor()
        {
            ModelIdentity = NORRIRA.IdentityRepository.VIA.Generic;
        }

        internal PortName AtPortName
        {
            get { return portName; }
            set { portName = value; }
        }
    }

}
