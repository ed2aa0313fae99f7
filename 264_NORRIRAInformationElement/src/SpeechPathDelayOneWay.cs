/*
 * Defines the integer one-way speech path delay element and its descriptor, including conversion
 * to and from InformationElementContract<int>. ToContract wraps the element with a getter for
 * Value, and the descriptor's FromContract rebuilds an element from such a contract. Both sides
 * must keep using the contract type named in the ContractType attribute. The descriptor exposes
 * one millisecond unit limited to 0 and 4000, with a single green range.
 */
using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class SpeechPathDelayOneWay : InformationElement<SpeechPathDelayOneWay, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Validity is tested by passing the requested key and unit through, not with the
            // parameterless IsValid used by the echo elements.
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                int valueNtp = Value;

                return valueNtp.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value each time the contract invokes it, rather than capturing a
            // number at this point.
            return new InformationElementContract<int>(this, () => Value);
        }
    }

    [Description(InformationElementIdentity.AqmSpeechPathDelayOneWay)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [Group(GroupCategory.None)]
    [MeasurementCategory(MeasurementCategory.Single)]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    [ContractType(typeof(InformationElementContract<int>))]
    public sealed partial class SpeechPathDelayOneWayDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly SpeechPathDelayOneWayDescriptor OneAndOnlyInstance = new SpeechPathDelayOneWayDescriptor();
        public static SpeechPathDelayOneWayDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any other type fails this cast with an InvalidCastException.
            return new SpeechPathDelayOneWay((InformationElementContract<int>)contract);
        }

        protected override void OnAddUnits()
        {
            // These limits match the 0 to 4000 range set in OnPrepareUnit.
            Add(Unit.Millisecond, 0, 4000, UnitOptions.AllowToBeDiagramParameter | UnitOptions.AllowCompareDiagram);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 4000, Colors.Green);
        }
    }
}
