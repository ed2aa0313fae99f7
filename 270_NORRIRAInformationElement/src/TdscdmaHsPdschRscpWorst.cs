/*
 * Defines an information element for a ReceivedSignalCodePower value, together with an abstract
 * composer that publishes it and a descriptor that sets its range and colors. Readings pass
 * through CreateIfChanged, which sends a new element only when it differs from the last one kept
 * in LatestTdscdmaHsPdschRscpWorst. CreateOutOfContext sends a valueless element once the last one
 * sent was in context. The element exposes its value as a double and invariant-culture text only
 * while valid.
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
	public sealed partial class TdscdmaHsPdschRscpWorst : InformationElement<TdscdmaHsPdschRscpWorst, ReceivedSignalCodePower>
	{

		public override bool IsValid(int key, Unit unit)
		{
			// Both the element's InContext flag and the wrapped value's IsValid must hold; key and
			// unit play no part.
			return InContext && Value.IsValid;
		}
		public override Double? ToDouble(int key, Unit unit)
		{
			return this.IsValid(key, unit) ? Value.ToDouble(unit) : (Double?)null;
		}
		public override string ToString(int key, Unit unit)
		{
			// Returns an empty string for an invalid element, and otherwise a locale-independent
			// rendering such as "-101.5".
			return this.IsValid(key, unit) ? this.ToDouble(key, unit).HasValue ? this.ToDouble(key, unit).Value.ToString(CultureInfo.InvariantCulture) : string.Empty : string.Empty;
		}
		
	}
		[ComposesInformationElement(InformationElementIdentity.TdScdmaHsPdschRscpWorst)]
	public abstract class TdscdmaHsPdschRscpWorstComposer : Composer
	{
		protected TdscdmaHsPdschRscpWorst LatestTdscdmaHsPdschRscpWorst { get; private set;}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// A null latest element also suppresses sending, so no out-of-context marker precedes
			// the first real reading.
			if (this.LatestTdscdmaHsPdschRscpWorst != null && this.LatestTdscdmaHsPdschRscpWorst.InContext)
			{
				this.LatestTdscdmaHsPdschRscpWorst = new TdscdmaHsPdschRscpWorst(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestTdscdmaHsPdschRscpWorst);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
		{
			// With a latest in-context value of -95, a call with -95 is skipped; a call with -97,
			// or any call after an out-of-context element, builds and sends a fresh element.
			if(this.LatestTdscdmaHsPdschRscpWorst == null || !this.LatestTdscdmaHsPdschRscpWorst.InContext || this.LatestTdscdmaHsPdschRscpWorst.Value.CompareTo(value) != 0)
			{
				this.LatestTdscdmaHsPdschRscpWorst = new TdscdmaHsPdschRscpWorst(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(this.LatestTdscdmaHsPdschRscpWorst);
			}
		}
	}
	[SinglePropertyAccessor(PropertyAccessorType.RawUnit)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.Static)]
	[Description(InformationElementIdentity.TdScdmaHsPdschRscpWorst)]
	public sealed partial class TdscdmaHsPdschRscpWorstDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		/// <summary>
		/// Eagerly built singleton; callers reach it through Instance instead of constructing
		/// descriptors.
		/// </summary>
		private static readonly TdscdmaHsPdschRscpWorstDescriptor m_instance =  new TdscdmaHsPdschRscpWorstDescriptor();
		public static TdscdmaHsPdschRscpWorstDescriptor Instance
		{
			get {return m_instance;}
		}

		protected override void OnAddUnits()
		{
			Add(Unit.ReceivedSignalCodePower, UnitOptions.Default);
		}
		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// Values from -116 to -25 are shown; -110 is red, -90 yellow and -60 green.
			unitDescriptor.ValueRange.Set(-116d, -25d);
			unitDescriptor.ValueRange.AddSubRange(-116d, -100d, UiResources.Critical, Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-100d, -85d, UiResources.Critical, Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-85d, -25d, UiResources.Ok, Colors.Green);
		}
	}
}
