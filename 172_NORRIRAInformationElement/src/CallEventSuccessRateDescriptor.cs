/*
 * Describes the call event success rate, a percentage element, through one descriptor held in a
 * static field and handed out by Instance. The attributes list its radio technologies, category,
 * group and chart axis, and name a nullable-double contract, which FromContract casts to before
 * building a CallEventSuccessRate. OnPrepareUnit fixes the chart range at 0 to 100 percent and
 * splits it into red, yellow and green bands.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Windows.Media;

    [Description(InformationElementIdentity.CallEventSuccessRate)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [Group(GroupCategory.Call)]
    [SinglePropertyAccessor(PropertyAccessorType.ChartYAxix)]
    [MiscCategory(MiscCategory.EventStatistics)]
    [ContractType(typeof(InformationElementContract<Nullable<Double>>))]
    public sealed partial class CallEventSuccessRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once by the static constructor and returned by Instance; being readonly, it
        /// cannot be replaced afterwards.
        /// </summary>
        private static readonly CallEventSuccessRateDescriptor OneAndOnlyInstance;

        static CallEventSuccessRateDescriptor()
        {
            OneAndOnlyInstance = new CallEventSuccessRateDescriptor();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CallEventSuccessRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Froms the contract.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns></returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast matches the ContractType attribute above; a contract of any other type
            // throws InvalidCastException here.
            return new CallEventSuccessRate((InformationElementContract<double?>)contract);
        }

        /// <summary>
        /// Called when [prepare unit].
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            double origin, end, missedCallToleranceStop, missedCallToleranceStart;

            // Each bound is written in percent and converted to the unit being prepared, so the
            // bands mean the same in any unit; reading .Value assumes the conversion produced a
            // number.
            origin = new PercentageValue(0,Unit.Percent).ToDouble(unitDescriptor.Unit).Value;
            missedCallToleranceStart = new PercentageValue(70,Unit.Percent).ToDouble(unitDescriptor.Unit).Value;
            missedCallToleranceStop = new PercentageValue(90,Unit.Percent).ToDouble(unitDescriptor.Unit).Value;
            end = new PercentageValue(100,Unit.Percent).ToDouble(unitDescriptor.Unit).Value;


            // The overall range is set first, then three sub-ranges that share endpoints and cover
            // it without gaps: 0 to 70 red, 70 to 90 yellow, 90 to 100 green, so a 75 percent rate
            // lands in yellow.
            unitDescriptor.ValueRange.Set(origin, end);
            unitDescriptor.ValueRange.AddSubRange(origin, missedCallToleranceStart, "", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(missedCallToleranceStart, missedCallToleranceStop, "", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(missedCallToleranceStop, end, "", Colors.Green);


        }
    }
}
