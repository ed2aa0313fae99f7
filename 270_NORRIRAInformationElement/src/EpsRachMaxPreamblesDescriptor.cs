/*
 * Describes EpsRachMaxPreambles as an LTE element in the Other category, with an Int32 value read
 * through the Absolute accessor, and holds its single shared instance. When a unit is prepared,
 * the allowed values are limited to 3 through 200.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    [Domain.Description(IdentityRepository.InformationElementIdentity.EpsRachMaxPreambles)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
    [Refinement.MiscCategory(Domain.MiscCategory.Other)]
    [Refinement.SinglePropertyAccessor(Domain.PropertyAccessorType.Absolute)]
    public sealed partial class EpsRachMaxPreamblesDescriptor : Refinement.ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary> Instance object of EpsRachMaxPreambles. </summary>
        private static readonly EpsRachMaxPreamblesDescriptor OneAndOnlyInstance = new EpsRachMaxPreamblesDescriptor();

        /// <summary> Gets the one and only instance of the EpsRachMaxPreambles type. </summary>
        public static EpsRachMaxPreamblesDescriptor Instance
        {
            // Returns the instance created by the static field initializer, the same object on
            // every call.
            get { return EpsRachMaxPreamblesDescriptor.OneAndOnlyInstance; }
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
        {
            // Only the overall bounds of 3 to 200 are set here. No coloured sub-ranges are added,
            // unlike the initial transmit power descriptor.
            unitDescriptor.ValueRange.Set(3, 200);
        }
    }
}
