// Written: the constructors that the elements and descriptors of StreamingAbsoluteVideoMos.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingAbsoluteVideoMos
    {
        public StreamingAbsoluteVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingAbsoluteVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAbsoluteVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingAbsoluteVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingAbsoluteVideoMos(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), StreamingAbsoluteVideoMosDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
