/*
 * Defines an information element carrying a ReceivedSignalCodePower value, an abstract composer
 * that emits it, and a descriptor giving its unit and display bands. A derived composer calls
 * CreateIfChanged with each reading and CreateOutOfContext when no value applies. Both methods
 * compare against LatestTdscdmaHsPdschRscpBest, the last element sent, and replace it whenever
 * they send. As a result, consumers receive only transitions and not repeats.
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
	public sealed partial class TdscdmaHsPdschRscpBest : InformationElement<TdscdmaHsPdschRscpBest, ReceivedSignalCodePower>
	{

		public override bool IsValid(int key, Unit unit)
		{
			// Validity depends on the context flag and on the power value reporting itself valid,
			// never on key or unit.
			return InContext && Value.IsValid;
		}
		public override Double? ToDouble(int key, Unit unit)
		{
			return this.IsValid(key, unit) ? Value.ToDouble(unit) : (Double?)null;
		}
		public override string ToString(int key, Unit unit)
		{
			return this.IsValid(key, unit) ? this.ToDouble(key, unit).HasValue ? this.ToDouble(key, unit).Value.ToString(CultureInfo.InvariantCulture) : string.Empty : string.Empty;
		}
		
	}
		[ComposesInformationElement(InformationElementIdentity.TdScdmaHsPdschRscpBest)]
	public abstract class TdscdmaHsPdschRscpBestComposer : Composer
	{
		protected TdscdmaHsPdschRscpBest LatestTdscdmaHsPdschRscpBest { get; private set;}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// The valueless element is sent only when an earlier element exists and was in
			// context.
			if (this.LatestTdscdmaHsPdschRscpBest != null && this.LatestTdscdmaHsPdschRscpBest.InContext)
			{
				this.LatestTdscdmaHsPdschRscpBest = new TdscdmaHsPdschRscpBest(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestTdscdmaHsPdschRscpBest);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
		{
			// Sends when nothing was sent yet, when the last element is out of context, or when
			// CompareTo reports a different value; an in-context -90 followed by -90 sends
			// nothing, while -88 sends.
			if (!(this.LatestTdscdmaHsPdschRscpBest != null && this.LatestTdscdmaHsPdschRscpBest.InContext && this.LatestTdscdmaHsPdschRscpBest.Value.CompareTo(value) == 0))
			{
				this.LatestTdscdmaHsPdschRscpBest = new TdscdmaHsPdschRscpBest(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(this.LatestTdscdmaHsPdschRscpBest);
			}
		}
	}
	[SinglePropertyAccessor(PropertyAccessorType.RawUnit)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.Static)]
	[Description(InformationElementIdentity.TdScdmaHsPdschRscpBest)]
	public sealed partial class TdscdmaHsPdschRscpBestDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		/// <summary>
		/// Single shared descriptor, created once when the type initializes and returned by
		/// Instance.
		/// </summary>
		private static readonly TdscdmaHsPdschRscpBestDescriptor m_instance =  new TdscdmaHsPdschRscpBestDescriptor();
		public static TdscdmaHsPdschRscpBestDescriptor Instance
		{
			get {return m_instance;}
		}

		protected override void OnAddUnits()
		{
			Add(Unit.ReceivedSignalCodePower, UnitOptions.Default);
		}
		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// The Critical label covers both red (-116 to -100) and yellow (-100 to -85); only -85
			// to -25 is labelled Ok.
			unitDescriptor.ValueRange.Set(-116d, -25d);
			unitDescriptor.ValueRange.AddSubRange(-116d, -100d, UiResources.Critical, Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-100d, -85d, UiResources.Critical, Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-85d, -25d, UiResources.Ok, Colors.Green);
		}
	}
}
