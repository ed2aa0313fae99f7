/*
 * Describes the Tdscdma Hs Mac Pdu Discard Rate element (identity 36976) as a percentage
 * statistic. It has no unit or range overrides, so those come from PercentageDescriptorBase, and
 * it exposes one shared instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.String)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Statistic)]
    [Description((InformationElementIdentity)36976)]
    public sealed partial class TdscdmaHsMacPduDiscardRateDescriptor : PercentageDescriptorBase
    {
        private static readonly TdscdmaHsMacPduDiscardRateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the descriptor instance.
        /// </summary>
        public static TdscdmaHsMacPduDiscardRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static TdscdmaHsMacPduDiscardRateDescriptor()
        {
            // This runs once, before any read of Instance, so every caller gets the same object.
            OneAndOnlyInstance = new TdscdmaHsMacPduDiscardRateDescriptor();
        }
    }
}
