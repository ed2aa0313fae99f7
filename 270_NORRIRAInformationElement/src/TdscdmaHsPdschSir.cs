/*
 * Defines an information element holding a plain double, an abstract composer that sends it, and a
 * descriptor with a dimensionless unit and one green range. A derived composer calls Create for
 * every reading, with no check for repeats, or CreateOutOfContext to send a valueless element.
 * LatestTdscdmaHsPdschSir records whichever was sent last.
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
namespace NORRIRA.InformationElement
{
	public sealed partial class TdscdmaHsPdschSir : InformationElement<TdscdmaHsPdschSir, Double>
	{

		public override string ToString(int key, Unit unit)
		{
			// An invalid element yields empty text; a valid one is formatted with the invariant
			// culture.
			return this.IsValid(key, unit) ? this.ToDouble(key, unit).HasValue ? this.ToDouble(key, unit).Value.ToString(CultureInfo.InvariantCulture) : string.Empty : string.Empty;
		}
		public override Double? ToDouble(int key, Unit unit)
		{
			// The raw value is returned unchanged whatever unit is asked for; validity comes from
			// the inherited IsValid.
			return this.IsValid(key, unit) ? (Double?)this.Value : (Double?)null;
		}
	}
		[ComposesInformationElement(InformationElementIdentity.TdScdmaHsPdschSir)]
	public abstract class TdscdmaHsPdschSirComposer : Composer
	{
		protected TdscdmaHsPdschSir LatestTdscdmaHsPdschSir { get; private set;}

		protected void Create(UtcTime utcTime, Double value)
		{
			// Unlike the change-checking composers, this sends every reading, including repeats of
			// the previous value.
			this.LatestTdscdmaHsPdschSir = new TdscdmaHsPdschSir(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestTdscdmaHsPdschSir);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Skips sending when no element exists yet or the last one was already out of context.
			if (this.LatestTdscdmaHsPdschSir != null && this.LatestTdscdmaHsPdschSir.InContext)
			{
				this.LatestTdscdmaHsPdschSir = new TdscdmaHsPdschSir(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestTdscdmaHsPdschSir);
			}
		}
	}
	[SinglePropertyAccessor(PropertyAccessorType.RawUnit)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.Static)]
	[Description(InformationElementIdentity.TdScdmaHsPdschSir)]
	public sealed partial class TdscdmaHsPdschSirDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		private static readonly TdscdmaHsPdschSirDescriptor m_instance =  new TdscdmaHsPdschSirDescriptor();
		public static TdscdmaHsPdschSirDescriptor Instance
		{
			get {return m_instance;}
		}

		protected override void OnAddUnits()
		{
			Add(Unit.Dimensionless, UnitOptions.Default);
		}
		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// The whole span from -20 to 20 is drawn green, with no warning bands.
			unitDescriptor.ValueRange.Set(-20d, 20d, Colors.Green);
		}
	}
}
