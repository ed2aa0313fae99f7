/*
 * Describes a per-carrier HSPA DSCH first block error rate element. The attributes register it for
 * WCDMA and WCDMA HSPA and tie it to a double?[] contract that is read with one value per carrier.
 * The class hands out one shared instance. FromContract turns a received contract into the element
 * object, and OnPrepareUnit sets a 0–100 display range split into three colour bands.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [InformationElement(InformationElementIdentity.HspaPerCarrierDschBlockErrorRateFirst,
        RadioTechnology = RadioTechnology.Wcdma | RadioTechnology.WcdmaHspa,
        MeasurementCategory = MeasurementCategory.Radio,
        MiscCategory = MiscCategory.Hsdpa,
        Group = GroupCategory.Data)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [PropertyAccessor(PropertyAccessorType.Multiple, InformationElementDimensionIdentity.Carrier)]
    [UnitSet(typeof(Unit))]
    public sealed class HspaDschBlockErrorRateFirstPerCarrierDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Single shared descriptor, built once by the static constructor; the private constructor
        /// keeps other code from creating more.
        /// </summary>
        private static readonly HspaDschBlockErrorRateFirstPerCarrierDescriptor OneAndOnlyInstance;

        static HspaDschBlockErrorRateFirstPerCarrierDescriptor()
        {
            OneAndOnlyInstance = new HspaDschBlockErrorRateFirstPerCarrierDescriptor();
        }

        private HspaDschBlockErrorRateFirstPerCarrierDescriptor()
        {
        }

        public static HspaDschBlockErrorRateFirstPerCarrierDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast expects the double?[] contract named in the ContractType attribute; a
            // contract of any other type throws InvalidCastException here.
            return new HspaDschBlockErrorRateFirstPerCarrier((InformationElementContract<double?[]>)contract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // Low error rates show green: a value of 12.5 falls in the 0–20 band and is shown with
            // one decimal, as 12.5.
            unitDescriptor.ValueRange.AddSubRange(0, 20, "#,0.0", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "#,0.0", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, "#,0.0", Colors.Red);
        }
    }
}
