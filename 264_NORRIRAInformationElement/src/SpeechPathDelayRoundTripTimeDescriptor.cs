namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Implements the <see cref="ConcreteInformationElementDescriptor{TKey}"/> whose
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechPathDelayRoundTripTime"/>.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Throughput)]
    [MeasurementCategory(MeasurementCategory.Voice)]
    [MiscCategory(MiscCategory.VoiceQuality)]
    [Description(InformationElementIdentity.SpeechPathDelayRoundTripTime)]
    [GroupAttribute(GroupCategory.Quality)]
    [SinglePropertyAccessor]
    public sealed partial class SpeechPathDelayRoundTripTimeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region "Attributes"

        /// <summary>
        /// Denotes the only existing instance of this class.
        /// </summary>
        private static readonly SpeechPathDelayRoundTripTimeDescriptor OneAndOnlyInstance;
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the only existing instance of this class.
        /// </summary>
        public static SpeechPathDelayRoundTripTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        /// <summary>
        /// Defines the units supported for this Information Element.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Millisecond, minimumValue: 0, maximumValue: 4000);
        }

        /// <summary>
        /// Defines the visual representation associated with each unit's value range.
        /// </summary>
        /// <param name="unitDescriptor">The unit of which value range is to be set.</param>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 4000, Colors.Green);
        }

        /// <summary>
        /// Initializes static members of the <see cref="SpeechPathDelayRoundTripTimeDescriptor"/> class.
        /// </summary>
        static SpeechPathDelayRoundTripTimeDescriptor()
        {
            OneAndOnlyInstance = new SpeechPathDelayRoundTripTimeDescriptor();
        }
    }
}
