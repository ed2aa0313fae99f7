/*
 * Represents a mean opinion score stored as a double and formats it to one decimal place. It
 * converts the score to a transport contract and back. AudioVideoMos, ToString and ToContract all
 * read the same Value, and FromContract on the descriptor rebuilds an element from a contract of
 * the generic type named in ContractTypeAttribute. The descriptor offers a single scalar unit,
 * whose range OnPrepareUnit sets to 0 to 5 and splits into five coloured bands.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement.Contract;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using System.Windows.Media;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAudioVideoMos : InformationElement<StreamingAudioVideoMos, Double>
    {
        #region Properties

        public Double AudioVideoMos
        {
            get
            {
                return Value;
            }
        }

        #endregion Properties

        #region Methods

        public override String ToString(int key, Unit unit)
        {
            // Uses the parameterless validity check, so key and unit do not affect whether text is
            // returned.
            if (IsValid() == false)
            {
                return String.Empty;
            }
            Double audioVideoMos = AudioVideoMos;
            // Formats to one decimal in invariant culture: 3.46 becomes "3.5" and 4 becomes "4.0".
            return audioVideoMos.ToString(@"0.0", CultureInfo.InvariantCulture);
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            return (IsValid(key, unit)) ? new Double?(Value) : null;
        }

        protected override void Publish()
        {
            InformationElementBase.Publish(this);
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value each time it is invoked, not once when the contract is built.
            return new InformationElementContract<Double>(this, () => Value);
        }

        #endregion Methods
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAudioVideoMos)]
    [ContractTypeAttribute(typeof(InformationElementContract<double>))]
    [MiscCategoryAttribute(MiscCategory.StreamingApplicationIE)]
    [MeasurementCategoryAttribute(MeasurementCategory.Protocol)]
    [SinglePropertyAccessorAttribute(Int32.MaxValue, InformationElementName, PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingAudioVideoMosDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Equals the class name and is passed to the SinglePropertyAccessorAttribute on this
        /// descriptor.
        /// </summary>
        private const String InformationElementName = "StreamingAudioVideoMos";

        #region Construction

        public static StreamingAudioVideoMosDescriptor Instance
        {
            get
            {
                return PrivateInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Scalar is the only unit added, flagged both as the display key and as the default.
            Add(Unit.Scalar, UnitOptions.DisplayUnitIsKey | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Sets the overall range to 0.0 to 5.0; the five sub-ranges below cover it end to end,
            // e.g. a score of 3.0 falls in the 2.5 to 3.5 band coloured (255, 255, 0).
            unitDescriptor.ValueRange.Set(0.0, 5.0);
            unitDescriptor.ValueRange.AddSubRange(0.0, 1.5, SingleSidedValueRangeDescriptor.UpComparition, Color.FromRgb(127, 0, 0));
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, SingleSidedValueRangeDescriptor.UpComparition, Color.FromRgb(255, 0, 0));
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, SingleSidedValueRangeDescriptor.UpComparition, Color.FromRgb(255, 255, 0));
            unitDescriptor.ValueRange.AddSubRange(3.5, 4.5, SingleSidedValueRangeDescriptor.UpComparition, Color.FromRgb(0, 255, 0));
            // The top band from 4.5 to 5.0 uses DownComparition, while the four lower bands use
            // UpComparition. Each inner edge, such as 1.5, is shared by two adjacent entries.
            unitDescriptor.ValueRange.AddSubRange(4.5, 5.0, SingleSidedValueRangeDescriptor.DownComparition, Color.FromRgb(0, 127, 0));
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not an
            // InformationElementContract<Double>.
            return new StreamingAudioVideoMos((InformationElementContract<Double>)informationElementContract);
        }

        /// <summary>
        /// Runs once before first use, so Instance always returns this one descriptor.
        /// </summary>
        static StreamingAudioVideoMosDescriptor()
        {
            PrivateInstance = new StreamingAudioVideoMosDescriptor();
        }

        private static readonly StreamingAudioVideoMosDescriptor PrivateInstance;

        #endregion
    }
}
