// Written: the constructors that the elements and descriptors of HspaUplinkUeTransmitPowerHeadroom.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class HspaUplinkUeTransmitPowerHeadroom
    {
        public HspaUplinkUeTransmitPowerHeadroom(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), HspaUplinkUeTransmitPowerHeadroomDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkUeTransmitPowerHeadroom(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, HspaUplinkUeTransmitPowerHeadroomDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkUeTransmitPowerHeadroomDescriptor
    {
        private HspaUplinkUeTransmitPowerHeadroomDescriptor()
        {
            Initialize();
        }
    }
}
