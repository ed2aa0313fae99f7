/*
 * Defines the TdscdmaDpchIscpAverage element, which holds a ReceivedSignalCodePower, together with
 * a composer base and a descriptor. The element reports a number only when it is in context and
 * its power value reports itself valid, and it converts that value to the unit the caller asks
 * for. The composer keeps the last element it sent and uses it to skip repeated values and
 * duplicate out-of-context markers. The descriptor exposes dBm with a -116 to -25 range in three
 * colored bands.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaDpchIscpAverage : InformationElement<TdscdmaDpchIscpAverage, ReceivedSignalCodePower>
    {
        /// <summary>
        /// Key and unit are ignored here; validity depends only on the context flag and on the
        /// power value's own check.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return InContext && Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit)) return string.Empty;

            // The conversion can still return null for the requested unit, so a valid element may
            // render as an empty string.
            double? value = Value.ToDouble(unit);
            return !value.HasValue ? string.Empty : value.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchIscpAverage)]
    public abstract class TdscdmaDpchIscpAverageComposer : Composer
    {
        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            LatestTdscdmaDpchIscpAverage =
                new TdscdmaDpchIscpAverage(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaDpchIscpAverage);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing in-context element triggers an out-of-context one, so repeated
            // calls send nothing more.
            if (LatestTdscdmaDpchIscpAverage == null || !LatestTdscdmaDpchIscpAverage.InContext) return;
            
            LatestTdscdmaDpchIscpAverage = new TdscdmaDpchIscpAverage(utcTime, ProviderInstanceIdentity);
            Send(LatestTdscdmaDpchIscpAverage);
        }

        protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // Equality comes from CompareTo on the power value. A nonzero result, a missing
            // previous element or an out-of-context one leads to Create.
            if (LatestTdscdmaDpchIscpAverage == null || !LatestTdscdmaDpchIscpAverage.InContext ||
                LatestTdscdmaDpchIscpAverage.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected TdscdmaDpchIscpAverage LatestTdscdmaDpchIscpAverage
        {
            get;
            private set;
        }
    }

    [RadioTechnology(RadioTechnology.Tdscdma),
    SinglePropertyAccessor(PropertyAccessorType.Best),
    Description((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchIscpAverage),
    MiscCategory(MiscCategory.DPCH)]
    public sealed partial class TdscdmaDpchIscpAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaDpchIscpAverageDescriptor m_instance =
            new TdscdmaDpchIscpAverageDescriptor();

        public static TdscdmaDpchIscpAverageDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.dBm, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bands meet at -100 and -85, so -90 dBm falls in the yellow band and -70 dBm in
            // the green one.
            unitDescriptor.ValueRange.Set(-116, -25);
            unitDescriptor.ValueRange.AddSubRange(-116, -100, Resources.GreenColorRange, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Resources.GreenColorRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, Resources.GreenColorRange, Colors.Green);
        }
    }
}
