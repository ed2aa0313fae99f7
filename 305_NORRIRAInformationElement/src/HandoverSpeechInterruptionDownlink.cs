namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>
    /// The singletone descriptor of the information element.
    /// </summary>
    [RadioTechnology(RadioTechnology.WCDMA)   ]
    [RadioTechnology(RadioTechnology.TDSCDMA) ]
    [RadioTechnology(RadioTechnology.CDMA)    ]
    [RadioTechnology(RadioTechnology.GSM)     ]
    [RadioTechnology(RadioTechnology.LTE)     ]
    [RadioTechnology(RadioTechnology.NR)      ]
    [MeasurementCategory(MeasurementCategory.Call)]
    [Description(115065)]
    [MiscCategory(MiscCategory.Handover)]
    [SinglePropertyAccessor]
    public sealed partial class HandoverSpeechInterruptionDownlinkDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type initializes; Instance always hands out this object.
        /// </summary>
        private static readonly HandoverSpeechInterruptionDownlinkDescriptor TheInstance = new HandoverSpeechInterruptionDownlinkDescriptor();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The instance.</value>
        public static HandoverSpeechInterruptionDownlinkDescriptor Instance
        {
            get
            {
                return TheInstance;
            }
        }
    }
    
    /// <summary>
    /// Class HandoverSpeechInterruptionDownlink
    /// </summary>
    public sealed partial class HandoverSpeechInterruptionDownlink : Event<HandoverSpeechInterruptionDownlink, HandoverSpeechInterruptionInformation>
    {
        /// <summary>
        /// Gets the duration.
        /// </summary>
        /// <value>The duration.</value>
        [ExportedProperty]
        public Duration Duration
        {
            get
            {
                // Duration comes from the information value unchanged; no unit conversion happens
                // here.
                return this.Value.Duration;
            }
        }

        /// <summary>
        /// Gets the type of the event.
        /// </summary>
        /// <value>The type of the event.</value>
        [ExportedProperty]
        public HandoverSpeechInterruptionType EventType
        {
            get
            {
                // EventType is the interruption kind held in the information, exposed as its own
                // exported column.
                return this.Value.EventType;
            }
        }
        
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Text is always formatted in milliseconds, whatever unit the duration would otherwise
            // show in.
            return this.Value.ToString(Unit.ms);
        }        
    }

    /// <summary>
    /// A base class for <seealso cref="HandoverSpeechInterruptionDownlink"/> composer.
    /// </summary>
    [ComposesInformationElement(115065)] 
    public abstract class HandoverSpeechInterruptionDownlinkComposer : Composer
    {     
        /// <summary>
        /// Creates the specified UTC time.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, HandoverSpeechInterruptionInformation value) 
        {
            // The composer's id 115065 matches the descriptor's Description id, which ties this
            // base class to this element. Each call sends one new event stamped with the
            // composer's ProviderInstanceIdentity. Subclasses therefore supply only the time and
            // the value.
            this.Send(new HandoverSpeechInterruptionDownlink(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
