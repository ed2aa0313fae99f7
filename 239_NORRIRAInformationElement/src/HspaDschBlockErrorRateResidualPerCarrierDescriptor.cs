/*
 * Describes the per-carrier HSPA DSCH residual block error rate element. The attributes register
 * it for WCDMA and WCDMA HSPA with a double?[] contract that is read one value per carrier. A
 * single shared instance is exposed through Instance. FromContract wraps an incoming contract in
 * the element type, and OnPrepareUnit fixes the 0–100 range with green, yellow and red bands from
 * low to high.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [InformationElement(InformationElementIdentity.HspaPerCarrierDschBlockErrorRateResidual,
        RadioTechnology = RadioTechnology.Wcdma | RadioTechnology.WcdmaHspa,
        MeasurementCategory = MeasurementCategory.Radio,
        MiscCategory = MiscCategory.Hsdpa,
        Group = GroupCategory.Data)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [PropertyAccessor(PropertyAccessorType.Multiple, InformationElementDimensionIdentity.Carrier)]
    [UnitSet(typeof(Unit))]
    public sealed class HspaDschBlockErrorRateResidualPerCarrierDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once in the static constructor; with the constructor private, this is the only
        /// instance.
        /// </summary>
        private static readonly HspaDschBlockErrorRateResidualPerCarrierDescriptor OneAndOnlyInstance;

        static HspaDschBlockErrorRateResidualPerCarrierDescriptor()
        {
            OneAndOnlyInstance = new HspaDschBlockErrorRateResidualPerCarrierDescriptor();
        }

        private HspaDschBlockErrorRateResidualPerCarrierDescriptor()
        {
        }
        public static HspaDschBlockErrorRateResidualPerCarrierDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Casts to the double?[] contract declared by ContractType; passing a contract of
            // another type throws InvalidCastException.
            return new HspaDschBlockErrorRateResidualPerCarrier((InformationElementContract<double?[]>)contract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // Residual error rates read best when low: 35 lands in the yellow 20–50 band and is
            // formatted as 35.0.
            unitDescriptor.ValueRange.AddSubRange(0, 20, "#,0.0", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "#,0.0", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, "#,0.0", Colors.Red);
        }
    }
}
