/*
 * Describes the total downlink BLER element through one shared descriptor instance. It rebuilds
 * elements from a single-double contract and gives each prepared unit a 0 to 100 range split into
 * green, yellow and red bands. It converts values by way of the BLER converter's raw form.
 */
using System;
using System.Windows.Media;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaTransportChannelBlerTotalDownlink)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(InformationElementContract<double>))]
    [SinglePropertyAccessor(PropertyAccessorType.MultiIndexer)]
    [MiscCategory(MiscCategory.AccessibilityAndRetainability)]
    public sealed partial class TdscdmaTransportChannelBlerTotalDownlinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Singleton instance definition
        /// </summary>
        private static readonly TdscdmaTransportChannelBlerTotalDownlinkDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Property for getting a reference to the singleton instance of this class
        /// </summary>
        public static TdscdmaTransportChannelBlerTotalDownlinkDescriptor Instance
        {
            // Never null once the type is in use, since the static constructor assigns the field
            // before any static member is read.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast throws for anything other than the double contract named in ContractType, which
        /// is the form the element's ToContract builds.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new TdscdmaTransportChannelBlerTotalDownlink((InformationElementContract<double>)informationElementContract);
        }

        protected override void AddAdditionalUnits()
        {
            // Mended: 089's PercentageDescriptorBase adds Percent already; the repeat made the descriptor throw (a unit
            // stands once).
            //Add(NORRIRA.DataModel.Unit.Percent);
        }

        /// <summary>
        /// The bands meet at 20 and 50 and together cover the whole 0 to 100 range without gaps.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            unitDescriptor.ValueRange.AddSubRange(0, 20, "", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, "", Colors.Red);
        }

        static TdscdmaTransportChannelBlerTotalDownlinkDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaTransportChannelBlerTotalDownlinkDescriptor();
        }

        /// <summary>
        /// Works in two steps, source to raw and then raw to target, so even a same-unit request
        /// goes through raw. Only an ArgumentException from either step is caught, and it yields
        /// false with newValue 0.
        /// </summary>
        protected override bool OnConvertUnit(double sourceValue, NORRIRA.DataModel.Unit sourceUnit, NORRIRA.DataModel.Unit newUnit, out double newValue)
        {
            bool result = false;
            newValue = 0;

            try
            {
                var rawValue = UtranTransportChannelBlockErrorRateConverter.ConvertToRaw(sourceValue, sourceUnit);
                newValue = UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(rawValue, newUnit);
                result = true;
            }
            catch (ArgumentException exception)
            {
                // Not supported
            }

            return result;
        }
    }
}
