// Written: the constructors that the elements and descriptors of EpsAnrReportedCell.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsAnrReportedCell
    {
        public EpsAnrReportedCell(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), EpsAnrReportedCellDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrReportedCell(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EpsAnrReportedCellDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
