/*
 * Describes the 'Set of Channel Number' element. Its contract is an array of nullable Int16, so
 * single entries can be absent. It exposes an Int32 accessor per pilot set. The class registers a
 * single unit, Unit.None, limited to 0 through 1199. It provides one shared instance and rebuilds
 * CdmaPilotSetChannelNumber from a contract.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the 'Set of Channel Number' information element.
    /// </summary>
    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    [RadioTechnology(RadioTechnology.Cdma)]
    [Description(InformationElementIdentity.LoggedPilotSetChannelNumber)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.CdmaPilotSet)]
    [Group(GroupCategory.ServingAndNeighbor)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.CdmaPilotSets)]
    public sealed partial class CdmaPilotSetChannelNumberDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        private static readonly CdmaPilotSetChannelNumberDescriptor OneAndOnlyInstance;

        // Methods
        static CdmaPilotSetChannelNumberDescriptor()
        {
            // Runs once in the static constructor. Instance always returns this object.
            OneAndOnlyInstance = new CdmaPilotSetChannelNumberDescriptor();
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException if the contract is not the nullable Int16 array type
            // declared in ContractType.
            return new CdmaPilotSetChannelNumber((InformationElementContract<Int16?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Registers the only unit, with bounds 0 to 1199, marked default and visible.
            base.Add(Unit.None, (Int16)0, (Int16)1199, UnitOptions.Default | UnitOptions.Visible);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
        {
            // Sets the same 0 to 1199 bounds on the unit's value range. Keep these in step with
            // OnAddUnits, or the registered bounds and the prepared range will disagree.
            unitDescriptor.ValueRange.Set((Int16)0, (Int16)1199);
        }

        // Properties
        public static CdmaPilotSetChannelNumberDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
