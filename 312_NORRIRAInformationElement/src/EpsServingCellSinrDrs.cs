/*
 * Holds one SINR reading as a double, and supplies a composer that sends new readings and a
 * singleton descriptor that limits values to -40 to 40 dB-Hz. Only IsValid uses the key, because
 * every key maps to the same single value. The composer remembers the last element it sent, so
 * CreateOutOfContext sends one out-of-context element only after an in-context one. ToString uses
 * the invariant culture, so the output always has a period as the decimal separator whatever the
 * machine locale.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellSinrDrs
        : InformationElement<EpsServingCellSinrDrs, Double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // The value goes out unchanged, with no unit conversion, once IsValid accepts the key
            // and unit.
            return this.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Prints full precision, for example 12.5 gives "12.5" rather than a locale form such
            // as "12,5".
            return this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
       
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellSinrDrs)]
    public abstract class EpsServingCellSinrDrsComposer
        : Composer
    {
        protected void Create(UtcTime utcTime, Double value)
        {
            this.LatestEpsServingCellSinrDrs = new EpsServingCellSinrDrs(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestEpsServingCellSinrDrs);
        }

        /// <summary>
        /// Returns early when no element has been sent yet or the latest one is already out of
        /// context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellSinrDrs))
            {
                return;
            }

            this.LatestEpsServingCellSinrDrs = new EpsServingCellSinrDrs(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEpsServingCellSinrDrs);
        }

        protected EpsServingCellSinrDrs LatestEpsServingCellSinrDrs { get; private set; }
    }


    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [RadioTechnologyAttribute(RadioTechnology.EpsFdd)]
    [GroupAttribute(GroupCategory.Undefined)]
    [MiscCategoryAttribute(MiscCategory.Eps)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Antenna)]
    [Description(InformationElementIdentity.EpsServingCellSinrDrs)]
    public sealed partial class EpsServingCellSinrDrsDescriptor
        : ConcreteInformationElementDescriptor<Double>
    {
        private static readonly EpsServingCellSinrDrsDescriptor OneAndOnlyInstance = new EpsServingCellSinrDrsDescriptor();

        public static EpsServingCellSinrDrsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }


        protected override void OnAddUnits()
        {
            // dB-Hz is the only unit added, with bounds of -40 to 40.
            Add(Unit.DecibelsPerHertzdBHz, -40, 40, UnitOptions.Preferred | UnitOptions.HighlightedAsPreferred);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Unlike the frame-timing descriptor, no display colour is given for this range.
            unitDescriptor.ValueRange.Set(-40, 40);
        }
    }
}
