/*
 * Registers a single shared descriptor for EpsScheduleRequestStatus as an LTE random-access device
 * measurement. Its type argument is NotApplicable and its accessor type is Void. The
 * ContainedEnumeration attribute names EpsScheduleRequestStatusValue as the enumeration the
 * element draws its values from. No units or numeric range are set here.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsScheduleRequestStatusDescriptor
    /// </summary>
    [Description(InformationElementIdentity.EpsScheduleRequestStatus)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Void)]
    [ContainedEnumeration(typeof(EpsScheduleRequestStatusValue))]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.DeviceMeasurements)]
    [MiscCategory(MiscCategory.RandomAccess)]
    public sealed partial class EpsScheduleRequestStatusDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Defines a static instance
        /// </summary>
        private static readonly EpsScheduleRequestStatusDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance
        /// </summary>
        /// <value>The instance</value>
        public static EpsScheduleRequestStatusDescriptor Instance
        {
            get
            {
                // Returns the one object the static constructor creates.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so all callers share one
        /// instance.
        /// </summary>
        static EpsScheduleRequestStatusDescriptor()
        {
            OneAndOnlyInstance = new EpsScheduleRequestStatusDescriptor();
        }
    }
}
