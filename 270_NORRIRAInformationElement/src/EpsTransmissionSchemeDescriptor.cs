/*
 * Describes the EPS transmission-scheme element to the refinement framework as LTE low-level data.
 * The element is backed by the EpsTransmissionSchemeValue enumeration and carries a nullable Int32
 * contract. A single shared instance registers the unit range and rebuilds elements from
 * contracts.
 */
using System;

using NORRIRA.Business.Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsTransmissionScheme)]
    [SinglePropertyAccessor]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [ContainedEnumeration(typeof(EpsTransmissionSchemeValue))]
    [ContractType(typeof(InformationElementContract<Int32?>))]
    public sealed partial class EpsTransmissionSchemeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        public static EpsTransmissionSchemeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The bounds come from EpsTransmissionScheme's 1 and 9 constants, and no OnPrepareUnit
            // override sets a separate value range here.
            Add(Unit.None, EpsTransmissionScheme.MinValue, EpsTransmissionScheme.MaxValue, UnitOptions.BaseUnit);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires InformationElementContract<Int32?>, the type
            // EpsTransmissionScheme.ToContract produces, so elements round-trip through this
            // method.
            return new EpsTransmissionScheme((InformationElementContract<Int32?>)contract);
        }

        private static readonly EpsTransmissionSchemeDescriptor OneAndOnlyInstance = new EpsTransmissionSchemeDescriptor();
    }
}
