/*
 * Describes the WapActivationTime event through attributes giving its identity, data-transport
 * category and Events measurement category, and exposes one shared descriptor through Instance.
 * The name constant matches the string given to SinglePropertyAccessor.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.WapActivationTime)]
    [MiscCategoryAttribute(MiscCategory.DataTransport)]
    [MeasurementCategoryAttribute(MeasurementCategory.Events)]
    [SinglePropertyAccessor(Int32.MaxValue, "WapActivationTime", PropertyAccessorType.PropertyAccessor)]
    public sealed partial class WapActivationTimeDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "WapActivationTime";

        /// <summary>
        /// Built once when the type is initialized, so every caller of Instance shares this object.
        /// </summary>
        private static readonly WapActivationTimeDescriptor OneAndOnlyInstance = new WapActivationTimeDescriptor();

        public static WapActivationTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
