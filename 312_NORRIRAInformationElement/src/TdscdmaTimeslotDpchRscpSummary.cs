using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaTimeslotDpchRscpSummary)]
    [MiscCategory(MiscCategory.Tdscdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class TdscdmaTimeslotDpchRscpSummaryDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static TdscdmaTimeslotDpchRscpSummaryDescriptor()
        {
            m_instance = new TdscdmaTimeslotDpchRscpSummaryDescriptor();
        }

        private static readonly TdscdmaTimeslotDpchRscpSummaryDescriptor m_instance;

        public static TdscdmaTimeslotDpchRscpSummaryDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Tdscdma_Rscp, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-116, -25);
            unitDescriptor.ValueRange.AddSubRange(-116, -100, Language.Structure.Color_Red, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Language.Structure.Color_Red, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, Language.Structure.Color_Green, System.Windows.Media.Colors.Green);
        }
    }

    public sealed partial class TdscdmaTimeslotDpchRscpSummary : InformationElement<TdscdmaTimeslotDpchRscpSummary, Business.ReceivedSignalCodePower>
    {
        /// <summary>
        /// The key is not used because this element carries a single value, so every key gives the
        /// same answer.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!this.InContext)
                return false;

            return this.Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
                return null;

            // Conversion to the requested unit is handed to the value itself.
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                double? value = this.ToDouble(key, unit);

                if (value == null)
                    return string.Empty;

                return ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
    }
    
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchRscpSummary)]

    public abstract class TdscdmaTimeslotDpchRscpSummaryComposer : Composer
    {
        protected TdscdmaTimeslotDpchRscpSummary LatestTdscdmaTimeslotDpchRscpSummary { get; private set; }

        protected void Create(UtcTime utcTime, Business.ReceivedSignalCodePower value)
        {
            this.LatestTdscdmaTimeslotDpchRscpSummary = new TdscdmaTimeslotDpchRscpSummary(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaTimeslotDpchRscpSummary);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element has been created yet or if the last one is already out
            // of context.
            if (this.LatestTdscdmaTimeslotDpchRscpSummary != null && this.LatestTdscdmaTimeslotDpchRscpSummary.InContext)
            {
                this.LatestTdscdmaTimeslotDpchRscpSummary = new TdscdmaTimeslotDpchRscpSummary(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaTimeslotDpchRscpSummary);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Business.ReceivedSignalCodePower value)
        {
            // The InContext test comes before CompareTo, so the value of an out-of-context element
            // is never compared. Create and a send follow only from a missing previous element, an
            // out-of-context previous element, or a non-zero CompareTo result.
            if (this.LatestTdscdmaTimeslotDpchRscpSummary == null ||
                !this.LatestTdscdmaTimeslotDpchRscpSummary.InContext ||
                this.LatestTdscdmaTimeslotDpchRscpSummary.Value.CompareTo(value) != 0)
            {
                this.Create(utcTime, value);
            }
        }
    }
}
