/*
 * Describes generic Dorleren equipment: the internal constructor sets its model identity and adds
 * one DorlerenChannelDescriptor.
 */
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Dorleren {
	[System.Serializable]
	public class DorlerenDescriptor: EquipmentDescriptor
	{
	    internal DorlerenDescriptor() {
			ModelIdentity = NORRIRA.IdentityRepository.Dorleren.Generic;
            AddChannelDescriptor(new DorlerenChannelDescriptor());
        }
	}
}
