/*
 * Describes the MeasurementReport1 event to the refinement framework through its attributes and
 * keeps one shared descriptor instance. Its FromContract rebuilds the event from the integer
 * contract that MeasurementReport1.ToContract produces.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Nothing)]
    [MiscCategory(MiscCategory.Other)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.MeasurementReport1)]
    public sealed partial class MeasurementReport1Descriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, so Instance always
        /// returns the object created here.
        /// </summary>
        static MeasurementReport1Descriptor()
        {
            OneAndOnlyInstance = new MeasurementReport1Descriptor();
        }

        private static readonly MeasurementReport1Descriptor OneAndOnlyInstance;

        public static MeasurementReport1Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

    
    
        /// <summary>
        /// The cast expects the EventContract&lt;int&gt; that the ContractType attribute declares
        /// and the event's ToContract creates. A contract of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new MeasurementReport1((EventContract<int>)contract);

        }
    }
}
