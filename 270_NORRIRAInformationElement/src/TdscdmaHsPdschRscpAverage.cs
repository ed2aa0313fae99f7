/*
 * Defines an information element holding a ReceivedSignalCodePower reading, an abstract composer
 * that builds and sends it, and a descriptor that sets its unit and colored value bands. A derived
 * composer calls Create for each new reading, and that call always sends. It calls
 * CreateOutOfContext to send an element with no value. Both calls store what they send in
 * LatestTdscdmaHsPdschRscpAverage, and CreateOutOfContext reads it back to decide whether to send.
 * The element reports a number or text only while IsValid holds.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Configuration;
namespace NORRIRA.InformationElement
{
	public sealed partial class TdscdmaHsPdschRscpAverage : InformationElement<TdscdmaHsPdschRscpAverage, ReceivedSignalCodePower>
	{

		public override bool IsValid(int key, Unit unit)
		{
			// Key and unit are ignored here; validity needs both the element's context flag and
			// the wrapped power value's own validity.
			return InContext && Value.IsValid;
		}
		public override Double? ToDouble(int key, Unit unit)
		{
			return this.IsValid(key, unit) ? Value.ToDouble(unit) : (Double?)null;
		}
		public override string ToString(int key, Unit unit)
		{
			// Invalid elements give empty text; otherwise the number is formatted with the
			// invariant culture, so -92.5 prints as "-92.5" in any locale.
			return this.IsValid(key, unit) ? this.ToDouble(key, unit).HasValue ? this.ToDouble(key, unit).Value.ToString(CultureInfo.InvariantCulture) : string.Empty : string.Empty;
		}
		
	}
		[ComposesInformationElement(InformationElementIdentity.TdScdmaHsPdschRscpAverage)]
	public abstract class TdscdmaHsPdschRscpAverageComposer : Composer
	{
		protected TdscdmaHsPdschRscpAverage LatestTdscdmaHsPdschRscpAverage { get; private set;}

		protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
		{
			LatestTdscdmaHsPdschRscpAverage = new TdscdmaHsPdschRscpAverage(utcTime, this.ProviderInstanceIdentity, value);
			Send(LatestTdscdmaHsPdschRscpAverage);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before a first element exists, or when the last one sent was already
			// out of context.
			if (this.LatestTdscdmaHsPdschRscpAverage != null && this.LatestTdscdmaHsPdschRscpAverage.InContext)
			{
				this.LatestTdscdmaHsPdschRscpAverage = new TdscdmaHsPdschRscpAverage(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestTdscdmaHsPdschRscpAverage);
			}
		}
	}
	[SinglePropertyAccessor(PropertyAccessorType.RawUnit)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.Static)]
	[Description(InformationElementIdentity.TdScdmaHsPdschRscpAverage)]
	public sealed partial class TdscdmaHsPdschRscpAverageDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		private static readonly TdscdmaHsPdschRscpAverageDescriptor m_instance =  new TdscdmaHsPdschRscpAverageDescriptor();
		public static TdscdmaHsPdschRscpAverageDescriptor Instance
		{
			get {return m_instance;}
		}

		protected override void OnAddUnits()
		{
			Add(Unit.ReceivedSignalCodePower, UnitOptions.Default);
		}
		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// Overall span is -116 to -25; for example, -92 lands in the yellow band between -100
			// and -85, and -80 lands in the green band.
			unitDescriptor.ValueRange.Set(-116d, -25d);
			unitDescriptor.ValueRange.AddSubRange(-116d, -100d, UiResources.Critical, Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-100d, -85d, UiResources.Critical, Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-85d, -25d, UiResources.Ok, Colors.Green);
		}
	}
}
