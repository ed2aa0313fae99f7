/*
 * Describes a UTRAN frequency as a double shown as a channel number or in Hertz through Gigahertz,
 * bounded by Wcdma.SupportedFrequencyRange. It follows the same add, prepare and convert steps as
 * the LTE frequency descriptor, but takes its description text through the constructor.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.DescriptorBaseClasses
{
	public abstract class UtranFrequencyDescriptorBase : ConcreteInformationElementDescriptor<double>
	{
		protected UtranFrequencyDescriptorBase( string longDescription )
			: base( longDescription )
		{
		}

		/// <summary>
		/// Sealed, so every derived descriptor offers exactly these five units; a bound without a
		/// megahertz value stops setup with InvalidOperationException before anything is added.
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			var minimumMegaHertz = Wcdma.SupportedFrequencyRange.Min.Megahertz;
			var maximumMegaHertz = Wcdma.SupportedFrequencyRange.Max.Megahertz;

			if( !minimumMegaHertz.HasValue || !maximumMegaHertz.HasValue )
			{
				throw new InvalidOperationException( Texts.InternalProblemPleaseContactSupport );
			}

			base.Add( Unit.WaveDivisionMultiplexingChannelNumber, minimumMegaHertz.Value, maximumMegaHertz.Value, UnitOptions.Default );
			base.Add( Unit.Hertz );
			base.Add( Unit.Kilohertz );
			base.Add( Unit.Megahertz );
			base.Add( Unit.Gigahertz );
		}

		protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
		{
			var minimumFrequency = Wcdma.SupportedFrequencyRange.Min;
			var maximumFrequency = Wcdma.SupportedFrequencyRange.Max;

			var minimumValue = minimumFrequency.ToDouble( unitDescriptor.Unit );
			var maximumValue = maximumFrequency.ToDouble( unitDescriptor.Unit );

			// Each unit gets its own range, the same two frequency bounds expressed in that unit
			// and marked green.
			if( minimumValue.HasValue && maximumValue.HasValue )
			{
				unitDescriptor.ValueRange.Set( minimumValue.Value, maximumValue.Value, System.Windows.Media.Colors.Green );
				return;
			}

			throw new ArgumentException( string.Format( System.Globalization.CultureInfo.InvariantCulture, Texts.SpecifiedUnitCannotBeConverted, unitDescriptor.Unit ) );
		}

		protected override bool OnConvertUnit( double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue )
		{
			var converted = false;

			var frequency = new Frequency( sourceValue, sourceUnit );

			var newFrequency = frequency.ToDouble( newUnit );

			// When Frequency cannot express the value in newUnit, the else branch sets newValue to
			// zero so the out parameter is assigned and false is returned.
			if( newFrequency.HasValue )
			{
				newValue = newFrequency.Value;
				converted = true;
			}
			else
				newValue = 0.0f;

			return converted;
		}
	}
}
