/*
 * Describes a CDMA Ec/Io value measured in decibels, giving derived pilot and total Ec/Io
 * descriptors a single unit and a colour-banded scale from -32 to 0 dB.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using System.Windows.Media;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Base class for Descriptors of the CDMA pilot and total Ec/Io value.
    /// </summary>
    public abstract class CdmaEcIoDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaEcIoDescriptorBase"/> class.
        /// </summary>
        /// <param name="longDescription">The long description.</param>
        protected CdmaEcIoDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            // Decibel is the only unit registered here, shown as integers within -32 to 0.
            this.Add(Unit.Decibel, -32.0, 0.0, UnitOptions.Visible | UnitOptions.IntegerValue);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The full range is set first, then five contiguous bands split it from worst to best,
            // each ending where the next starts; for example -20 dB lies in the orange band from
            // -24 to -19, and -5 dB lies in the green band from -9 to 0. Derived classes may
            // override this method, but OnAddUnits is sealed.
            unitDescriptor.ValueRange.Set(-32.0, 0.0);
            unitDescriptor.ValueRange.AddSubRange(-32.0, -24.0, NorriraStrings.UnitDescriptorEcIoRedRange, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, NorriraStrings.UnitDescriptorEcIoRedRange, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, NorriraStrings.UnitDescriptorEcIoRedRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0, -9.0, NorriraStrings.UnitDescriptorEcIoRedRange, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9.0, 0.0, NorriraStrings.UnitDescriptorEcIoGreenRange, Colors.Green);
        }
    }
}
