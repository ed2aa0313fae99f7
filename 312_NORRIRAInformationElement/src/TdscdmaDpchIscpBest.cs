/*
 * Defines the TdscdmaDpchIscpBest element, which wraps a ReceivedSignalCodePower, together with a
 * composer base that emits it and a singleton descriptor. Reads go through IsValid, which requires
 * the element to be in context and its power value to be valid, and then convert the value into
 * the requested unit. The composer remembers the last element it sent in
 * LatestTdscdmaDpchIscpBest, and CreateIfChanged and CreateOutOfContext read that element to
 * decide whether to send anything.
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
    public sealed partial class TdscdmaDpchIscpBest : InformationElement<TdscdmaDpchIscpBest, ReceivedSignalCodePower>
    {
        /// <summary>
        /// Ignores both arguments: an out-of-context element or an invalid power value makes every
        /// unit invalid.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return InContext && Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // default(double?) is null, so callers get null both for an invalid element and for a
            // conversion that yields nothing.
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit)) return string.Empty;

            double? value = Value.ToDouble(unit);
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    [ComposesInformationElement((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchIscpBest)]
    public abstract class TdscdmaDpchIscpBestComposer : Composer
    {
        protected TdscdmaDpchIscpBestComposer()
        {

        }

        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            LatestTdscdmaDpchIscpBest =
                new TdscdmaDpchIscpBest(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaDpchIscpBest);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Without a previous element there is no in-context state to end, so nothing is sent.
            if (LatestTdscdmaDpchIscpBest == null) return;

            if (!LatestTdscdmaDpchIscpBest.InContext) return;
            
            // Replacing the stored element makes the next call see InContext false and return
            // early.
            LatestTdscdmaDpchIscpBest = new TdscdmaDpchIscpBest(utcTime, ProviderInstanceIdentity);
            Send(LatestTdscdmaDpchIscpBest);
        }

        protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // An unchanged in-context value sends nothing. A previous element that is out of
            // context is always followed by a fresh Create, even when the value is the same.
            if (LatestTdscdmaDpchIscpBest == null || !LatestTdscdmaDpchIscpBest.InContext ||
                LatestTdscdmaDpchIscpBest.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Only Create and CreateOutOfContext set this; derived composers can read it.
        /// </summary>
        protected TdscdmaDpchIscpBest LatestTdscdmaDpchIscpBest
        {
            get;
            private set;
        }
    }

    [RadioTechnology(RadioTechnology.Tdscdma),
    SinglePropertyAccessor(PropertyAccessorType.Best),
    Description((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchIscpBest),
    MiscCategory(MiscCategory.DPCH)]
    public sealed partial class TdscdmaDpchIscpBestDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaDpchIscpBestDescriptor m_instance =
            new TdscdmaDpchIscpBestDescriptor();

        public static TdscdmaDpchIscpBestDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.dBm, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Values from -116 to -100 show red, -100 to -85 yellow, and -85 to -25 green.
            unitDescriptor.ValueRange.Set(-116, -25);
            unitDescriptor.ValueRange.AddSubRange(-116, -100, Resources.GreenColorRange, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Resources.GreenColorRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, Resources.GreenColorRange, Colors.Green);
        }
    }
}
