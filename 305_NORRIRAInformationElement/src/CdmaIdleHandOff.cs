/*
 * Carries a CDMA idle handoff event whose value is an IdleHandoffInformation and exposes its
 * fields as exported properties, with an IdleHandoffType as its handoff type.
 * CdmaIdleHandOffComposer lets derived composers create such an event from a timestamp and a
 * value, keep it as the latest one and send it.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    public sealed partial class CdmaIdleHandOff :
        Event<CdmaIdleHandOff, IdleHandoffInformation>
    {
        #region Properties
        #region Written properties
        /// <summary>
        /// Gets the handoff type.
        /// </summary>
        [ExportedProperty]
        public IdleHandoffType HandoffType
        {
            get
            {
                // These getters dereference Value directly and therefore need a non-null value;
                // ToString is the only member here that checks.
                return Value.HandoffType;
            }
        }

        /// <summary>
        /// Gets the radio technology.
        /// </summary>
        [ExportedProperty]
        public RadioTechnology Technology
        {
            get
            {
                return Value.RadioTechnology;
            }
        }

        /// <summary>
        /// Gets the PN offset.
        /// </summary>
        [ExportedProperty]
        public CdmaPilotPn PilotPn
        {
            get
            {
                return Value.PilotPn;
            }
        }

        /// <summary>
        /// Gets the channel number
        /// </summary>
        [ExportedProperty]
        public CdmaChannelNumber ChannelNumber
        {
            get
            {
                return Value.ChannelNumber;
            }
        }

        /// <summary>
        /// Gets the channel band class.
        /// </summary>
        [ExportedProperty]
        public Int32 BandClass
        {
            get
            {
                // Cast to Int32 so the band class is exported as a plain integer.
                return (int)Value.BandClass;
            }
        }

        #endregion //Written properties

        #region Overridden methods
        #region From System.Object
        public override String ToString()
        {
            if (Value != null)
            {
                // Delegates the text entirely to the value's own ToString; with no value the
                // result is an empty string.
                return Value.ToString();
            }

            return String.Empty;
        }
        #endregion //From System.Object
        #endregion //Overridden methods
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.CdmaIdleHandOff)]
    public abstract class CdmaIdleHandOffComposer : Composer
    {
        /// <summary>
        /// The latest-event property is updated before Send, so code reached during or after
        /// sending sees the event being sent.
        /// </summary>
        protected void Create(
            UtcTime utcTime,
            IdleHandoffInformation value)
        {
            //
            // Initiates latest state
            //
            LatestCdmaIdleHandOff = new CdmaIdleHandOff(
                    utcTime,
                    ProviderInstanceIdentity,
                    value);

            //
            // Sends out the latest state
            //
            Send(LatestCdmaIdleHandOff);
        }

        /// <summary>
        /// Stays null until the first Create call and is replaced by each later one.
        /// </summary>
        protected CdmaIdleHandOff LatestCdmaIdleHandOff
        {
            get;
            private set;
        }
    }
}
