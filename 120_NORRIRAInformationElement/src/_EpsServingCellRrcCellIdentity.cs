/*
 * Models the LTE serving cell RRC cell identity as an information element whose integer form,
 * taken from the value's ToInt32, drives both its string and its int? contract. A composer sends a
 * new element whenever the identity changes or follows an out-of-context marker, and sends one
 * out-of-context element when the current data becomes obsolete; it keeps the last sent element to
 * decide both. A singleton descriptor rebuilds elements from InformationElementContract<int?>
 * instances.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using RrcCellIdentity = NORRIRA.Business.RrcCellIdentity;

    public sealed partial class EpsServingCellRrcCellIdentity
        :
        InformationElement<EpsServingCellRrcCellIdentity, RrcCellIdentity>
    {
        public override bool IsValid(int key, Unit unit)
        {
            if(base.IsValid(key, unit) == false)
            {
                return false;
            }

            // Every key falls to the default branch, so beyond the base check validity does not
            // depend on the key.
            switch(key)
            {
                default:
                    return Value.IsValid;
            }
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToInt32();
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                var number = ToInt32(key, unit);
                // Formats with the invariant culture so the text does not depend on the current
                // culture's number format; a null number gives an empty string.
                return number.HasValue ? number.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int?>(
                this,
                () => Value.ToInt32());
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCell_RrcCellIdentity)]
    public abstract class EpsServingCellRrcCellIdentityComposer
        :
        Composer
    {
        EpsServingCellRrcCellIdentity latestEpsServingCellRrcCellIdentity;

        protected void CreateIfChanged(UtcTime utcTime, RrcCellIdentity value)
        {
            // For example, receiving identities A, A, B sends two elements, and A arriving after
            // an out-of-context marker is sent again; the element is stored before Send, so the
            // property already holds what was sent.
            if(LatestEpsServingCellRrcCellIdentity == null || LatestEpsServingCellRrcCellIdentity.InContext == false || LatestEpsServingCellRrcCellIdentity.Value.CompareTo(value) != 0)
            {
                LatestEpsServingCellRrcCellIdentity = new EpsServingCellRrcCellIdentity(
                    utcTime,
                    ProviderInstanceIdentity,
                    value);

                Send(LatestEpsServingCellRrcCellIdentity);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // if a datasource was uploaded then create
            // the data to mark that the old data is obsolete
            if(LatestEpsServingCellRrcCellIdentity != null && LatestEpsServingCellRrcCellIdentity.InContext)
            {
                // Built from time and provider identity only, this element carries no value and
                // marks the previous identity obsolete; because it is not InContext, repeated
                // calls send nothing more.
                LatestEpsServingCellRrcCellIdentity = new EpsServingCellRrcCellIdentity(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsServingCellRrcCellIdentity);
            }
        }

        /// <summary>
        /// Readable by subclasses; only this class replaces it, and each replacement is followed by
        /// a send.
        /// </summary>
        protected EpsServingCellRrcCellIdentity LatestEpsServingCellRrcCellIdentity
        {
            get { return latestEpsServingCellRrcCellIdentity; }
            private set { latestEpsServingCellRrcCellIdentity = value; }
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Contract)]
    [MiscCategory(MiscCategory.CellIdentity)]
    [ContractType(typeof(InformationElementContract<int?>))]
    [Description(InformationElementIdentity.EpsServingCell_RrcCellIdentity)]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsServingCellRrcCellIdentityDescriptor
        :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The single shared descriptor, created by the static constructor.
        /// </summary>
        static readonly EpsServingCellRrcCellIdentityDescriptor OneAndOnlyInstance;

        public static EpsServingCellRrcCellIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Expects the contract produced by ToContract; a contract of another generic type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsServingCellRrcCellIdentity((InformationElementContract<int?>)informationElementContract);
        }

        static EpsServingCellRrcCellIdentityDescriptor()
        {
            OneAndOnlyInstance = new EpsServingCellRrcCellIdentityDescriptor();
        }
    }
}
