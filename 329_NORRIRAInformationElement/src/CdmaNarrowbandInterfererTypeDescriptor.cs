/*
 * Singleton descriptor for the narrowband interferer type element. It links the element identity
 * to a contract holding an integer-to-integer dictionary, names InterfererTypeValue as the
 * contained enumeration, and rebuilds elements from that contract. Its value type is NotApplicable
 * and it registers no units, unlike the average RSSI descriptor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [Description(InformationElementIdentity.CdmaNarrowbandScanning_InterfererType)]
    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Int32>>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Integer, InformationElementDimensionIdentity.Unspecified)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [ContainedEnumeration(typeof(InterfererTypeValue))]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Following NORRIRA Style.")]
    public sealed partial class CdmaNarrowbandInterfererTypeDescriptor : ConcreteInformationElementDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Assigned once by the static constructor and read through Instance.
        /// </summary>
        private static readonly CdmaNarrowbandInterfererTypeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CdmaNarrowbandInterfererTypeDescriptor Instance
        {
            // Every call returns the same object.
            get { return OneAndOnlyInstance; }
        }

        /// <summary />
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract's dictionary holds Int32 values, not InterfererTypeValue. The cast
            // throws InvalidCastException for any other contract type.
            return new CdmaNarrowbandInterfererType((InformationElementContract<IDictionary<Int32, Int32>>)contract);
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used.
        /// </summary>
        static CdmaNarrowbandInterfererTypeDescriptor()
        {
            OneAndOnlyInstance = new CdmaNarrowbandInterfererTypeDescriptor();
        }
    }
}
