// Written: the constructors that the elements and descriptors of GsmRrFrameNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    partial class GsmRrFrameNumber
    {
        public GsmRrFrameNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), GsmRrFrameNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmRrFrameNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, GsmRrFrameNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmRrFrameNumberDescriptor
    {
        private GsmRrFrameNumberDescriptor()
        {
            Initialize();
        }
    }
}
