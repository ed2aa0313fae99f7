/*
 * Holds a read-only list of EpsRsrp entries, one for each receive antenna. A key is the list
 * index: 0 for antenna 0 and 1 for antenna 1. The composer sends new elements and remembers the
 * latest one, and sends an out-of-context element only after an in-context one. The descriptor
 * gets its unit setup from EpsRsrpDescriptorBase.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellRsrpDrs
        : InformationElement<EpsServingCellRsrpDrs, ReadOnlyCollection<EpsRsrp>>
    {
        /// <summary>
        /// A key is valid only when the base check passes, the key indexes an existing entry and
        /// that entry reports itself as valid.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // Checked before indexing, because Value[key] would throw for a key outside the
            // collection.
            if (!IsKeyInRange(key))
            {
                return false;
            }

            return this.Value[key].Valid;
        }


        public override double? ToDouble(int key, Unit unit)
        {
            // Only dBm gives a number; any other unit gives null, even for a valid entry.
            if (!IsValid(key, unit) || unit != Unit.DecibelminiWatt)
            {
                return null;
            }

            return this.Value[key].Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value[key].ToString();
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < this.Value.Count;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRsrpDrs)]
    public abstract class EpsServingCellRsrpDrsComposer
        : Composer
    {
        /// <summary>
        /// Whatever sequence is passed fixes the antenna order, so its first item becomes key 0.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<EpsRsrp> value)
        {
            this.LatestEpsServingCellRsrpDrs = new EpsServingCellRsrpDrs(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsServingCellRsrpDrs);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellRsrpDrs))
            {
                return;
            }

            this.LatestEpsServingCellRsrpDrs = new EpsServingCellRsrpDrs(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEpsServingCellRsrpDrs);
        }

        protected EpsServingCellRsrpDrs LatestEpsServingCellRsrpDrs { get; private set; }
    }


    [MiscCategoryAttribute(MiscCategory.Eps)]
    [Description(InformationElementIdentity.EpsServingCellRsrpDrs)]
    [SinglePropertyAccessor(EpsServingCellRsrpDrsDescriptor.Antenna0Key, "Antenna 0", PropertyAccessorType.Antenna)]
    [SinglePropertyAccessor(EpsServingCellRsrpDrsDescriptor.Antenna1Key, "Antenna 1", PropertyAccessorType.Antenna)]
    public sealed partial class EpsServingCellRsrpDrsDescriptor
        : EpsRsrpDescriptorBase
    {
        private static readonly EpsServingCellRsrpDrsDescriptor OneAndOnlyInstance = new EpsServingCellRsrpDrsDescriptor();

        public static EpsServingCellRsrpDrsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// These constants match list indices, which is why IsKeyInRange accepts only 0 and 1 for a
        /// two-entry list.
        /// </summary>
        public const int Antenna0Key = 0;
        public const int Antenna1Key = 1;
    }
}
