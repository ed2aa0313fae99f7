/*
 * Shared descriptor base for the uplink and downlink AMR codec usage elements. The attributes
 * register seventeen codec modes, keyed 0 through 16, as voice-codec properties, and tag the
 * element as GSM and WCDMA AMR, periodic, and voice. The overrides make percent the only unit, set
 * its value range from the AmrCodec bounds, and treat every unit conversion as an identity.
 */
using System;
using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    // The attributes are not in numeric order, but each key from 0 to 16 appears exactly once.
    [SinglePropertyAccessor(0, "AMR 12.2", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(1, "AMR 10.2", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(9, "AMR WB 8.85", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(3, "AMR 7.40", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(4, "AMR 6.70", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(5, "AMR 5.90", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(6, "AMR 5.15", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(7, "AMR 4.75", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(8, "AMR WB 6.60", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(11, "AMR WB 14.25", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(13, "AMR WB 18.25", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(15, "AMR WB 23.05", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(14, "AMR WB 19.85", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(12, "AMR WB 15.85", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(10, "AMR WB 12.65", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(16, "AMR WB 23.85", PropertyAccessorType.VoiceCodec)]
    [SinglePropertyAccessor(2, "AMR 7.95", PropertyAccessorType.VoiceCodec)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.WcdmaAmr)]
    [MiscCategory(MiscCategory.PeriodicEvent)]
    [MeasurementCategory(MeasurementCategory.Voice)]
    public abstract class AmrCodecUsageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        // Sealed, so no derived descriptor can add units; percent stays the single unit, marked
        // default and always shown.
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Percent, UnitOptions.IsDefault | UnitOptions.ShowAlways);
        }

        protected sealed override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The range runs from the usage of AmrCodec.MinValue to that of AmrCodec.MaxValue,
            // drawn in green.
            unitDescriptor.ValueRange.Set(AmrCodec.MinValue.UsageInPercent, AmrCodec.MaxValue.UsageInPercent, Colors.Green);
        }

        // Percent is the only unit registered, so the value is passed through unchanged and the
        // conversion always reports success.
        protected override bool OnConvertUnit(Double sourceValue, Unit sourceUnit, Unit newUnit, out Double newValue)
        {
            // Always Percent --> Percent
            newValue = sourceValue;
            return true;
        }

        // Derived descriptors supply only their long description text.
        protected AmrCodecUsageDescriptor(string longDescription)
            : base(longDescription)
        {
        }
    }
}
