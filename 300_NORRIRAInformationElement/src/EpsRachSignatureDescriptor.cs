/*
 * Registers a single shared descriptor for EpsRachSignature as an LTE random-access device
 * measurement. Its type argument is NotApplicable and its accessor type is Void. Unlike the
 * numeric descriptors in this group, it overrides neither OnAddUnits nor OnPrepareUnit, so this
 * class declares no unit or value range.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRachSignatureDescriptor
    /// </summary>
    [Description(InformationElementIdentity.EpsRachSignature)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Void)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.DeviceMeasurements)]
    [MiscCategory(MiscCategory.RandomAccess)]
    public sealed partial class EpsRachSignatureDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Defines a static instance
        /// </summary>
        private static readonly EpsRachSignatureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance
        /// </summary>
        /// <value>The instance</value>
        public static EpsRachSignatureDescriptor Instance
        {
            get
            {
                // Returns the one object the static constructor creates.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance never returns a
        /// second object.
        /// </summary>
        static EpsRachSignatureDescriptor()
        {
            OneAndOnlyInstance = new EpsRachSignatureDescriptor();
        }
    }
}
