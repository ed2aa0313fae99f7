// Written: the constructors that the elements and descriptors of TdscdmaSyncPathlossUl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaSyncPathlossUl
    {
        public TdscdmaSyncPathlossUl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaSyncPathlossUlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaSyncPathlossUl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaSyncPathlossUlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaSyncPathlossUlDescriptor
    {
        private TdscdmaSyncPathlossUlDescriptor()
        {
            Initialize();
        }
    }
}
