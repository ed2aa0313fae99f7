namespace NORRIRA.Refinement.Utility.Event.Handoff
{
    using System;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    /// <summary>
    /// Information related to an Idle Handoff.
    /// </summary>
    [Serializable]
    public class IdleHandoffInformation : BusinessEntity<IdleHandoffInformation>
    {
        /// <summary>
        /// Indicates idle handoff type (e.g. channel changed, band changed, or active set changed).
        /// </summary>
        private IdleHandoffType handoffType;

        /// <summary>
        /// First generation (e.g. cdmaOne, HDR, etc.).
        /// </summary>
        private RadioTechnology radioTechnology;

        /// <summary>
        /// Pilot PN of transmitting cell site.
        /// </summary>
        private CdmaPilotPn pilotPn;

        /// <summary>
        /// Current cdma channel number.
        /// </summary>
        private CdmaChannelNumber channelNumber;

        /// <summary>
        /// Current band class.
        /// </summary>
        private CdmaBandClass bandClass;

        /// <summary>
        /// Initializes a new instance of the <see cref="IdleHandoffInformation"/> class.
        /// </summary>
        /// <param name="handoffType">Indicates idle handoff type (e.g. channel changed, band changed, or active set changed).</param>
        /// <param name="radioTechnology">First generation (e.g. cdmaOne, HDR, etc.).</param>
        /// <param name="pilotPnValue">Pilot PN of transmitting cell site.</param>
        /// <param name="channelNumber">Current cdma channel number.</param>
        /// <param name="bandClass">Current band class.</param>
        public IdleHandoffInformation(IdleHandoffType handoffType, RadioTechnology radioTechnology, CdmaPilotPn pilotPnValue, CdmaChannelNumber channelNumber, CdmaBandClass bandClass)
        {
            this.HandoffType = handoffType;
            this.RadioTechnology = radioTechnology;
            this.PilotPn = pilotPnValue;
            this.ChannelNumber = channelNumber;
            this.BandClass = bandClass;
        }

        /// <summary>
        /// Gets the idle handoff type (e.g. channel changed, band changed, or active set changed).
        /// </summary>
        /// <value>Indicates the type of idle handoff.</value>
        public IdleHandoffType HandoffType
        {
            get
            { 
                return this.handoffType;
            }

            private set
            {
                this.handoffType = value;
            }
        }

        /// <summary>
        /// Gets first generation (e.g. cdmaOne, HDR, etc.).
        /// </summary>
        /// <value>The current first generation.</value>
        public RadioTechnology RadioTechnology
        {
            get 
            { 
                return this.radioTechnology;
            }

            private set 
            {
                this.radioTechnology = value;
            }
        }

        /// <summary>
        /// Gets Pilot PN of transmitting cell site.
        /// </summary>
        /// <value>The current pilot Pn.</value>
        public CdmaPilotPn PilotPn
        {
            get
            {
                return this.pilotPn;
            }

            private set
            {
                this.pilotPn = value;
            }
        }

        /// <summary>
        /// Gets current cdma channel number.
        /// </summary>
        /// <value>The current cdma channel number.</value>
        public CdmaChannelNumber ChannelNumber
        { 
            get
            {
                return this.channelNumber;
            }

            private set
            { 
                this.channelNumber = value;
            }
        }

        /// <summary>
        /// Gets current band class.
        /// </summary>
        /// <value>The current band class.</value>
        public CdmaBandClass BandClass
        {
            get
            {
                return this.bandClass;
            }

            private set
            {
                this.bandClass = value;
            }
        }

        /// <summary>
        /// Gets a string representation of the object, with the information the user will see in the Event panel.
        /// This is the exact same string as is shown in the Analysis Workspace Event Panel 'Information Column'.
        /// </summary>
        /// <returns>String representation of the object, as the user will see it in the Event panel.</returns>
        public override string ToString()
        {
            switch (this.HandoffType)
            {
                case IdleHandoffType.BandChanged:
                    return this.GetStringForBandChanged();
                case IdleHandoffType.ChannelChanged:
                    return this.GetStringForChannelChanged();
                case IdleHandoffType.ActiveSetChanged:
                    return this.GetStringForActiveSetChanged();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the Hash code of the instance.
        /// </summary>
        /// <returns>A hash code value.</returns>
        public override int GetHashCode()
        {
            return this.HandoffType.GetHashCode() ^ this.RadioTechnology.GetHashCode() ^ this.PilotPn.GetHashCode() ^ this.ChannelNumber.GetHashCode() ^ this.BandClass.GetHashCode();
        }

        /// <summary>
        /// Called from <see cref="BusinessEntity{TType}.CompareTo(TType)"/> after the other object is verified to be non-null.
        /// </summary>
        /// <param name="other">The other instance to compare.</param>
        /// <returns>Standard System.IComparable.CompareTo return value.</returns>
        protected override int OnCompareTo(IdleHandoffInformation other)
        {
            // Verify other is not null.
            if (other == null)
            {
                return 1;
            }

            // Compare by various properties until an answer is found.
            int answer = this.HandoffType.CompareTo(other.HandoffType);
            if (answer == 0)
            {
                answer = this.RadioTechnology.CompareTo(other.RadioTechnology);
            }

            if (answer == 0)
            {
                // The following shortcut is done to account for possible null reference.
                // We need to be really careful here when calling this function to prevent a crash.
                answer = CompareHelper.CompareObject(this.PilotPn, other.PilotPn);
            }

            if (answer == 0)
            {
                // The following shortcut is done to account for possible null reference.
                // We need to be really careful here when calling this function to prevent a crash.
                answer = CompareHelper.CompareObject(this.ChannelNumber, other.ChannelNumber);
            }

            if (answer == 0)
            {
                answer = this.BandClass.CompareTo(other.BandClass);
            }

            return answer;
        }

        /// <summary>
        /// Returns a string representation of the object for use when this.HandoffType is HandOffType.BandChanged.
        /// </summary>
        /// <returns>String representation of the object, as the user will see it in the Event panel.</returns>
        private string GetStringForBandChanged()
        {
            StringBuilder s = new StringBuilder();

            s.Append(CdmaHandoffTextUtility.GetRfModeText(string.Empty, this.RadioTechnology));

            // Set band class, e.g. 0, 1, 3, etc.
            s.Append(", "); // "," separtor.
            s.Append(CdmaHandoffTextUtility.GetBandClassText(Resources.BandClass, this.BandClass));

            // Channel number.
            s.Append(CdmaHandoffTextUtility.GetChannelNumberText(Resources.Channel, this.ChannelNumber));

            // Set Pilot PN.
            s.Append(CdmaHandoffTextUtility.GetPilotPnText(Resources.PnWithIndex, this.PilotPn));

            return s.ToString();
        }

        /// <summary>
        /// Returns a string representation of the object for use when this.HandoffType is HandOffType.ChannelChanged.
        /// </summary>
        /// <returns>String representation of the object, as the user will see it in the Event panel.</returns>
        private string GetStringForChannelChanged()
        {
            StringBuilder s = new StringBuilder();

            s.Append(CdmaHandoffTextUtility.GetRfModeText(string.Empty, this.RadioTechnology));

            s.Append(Resources.IdleHandoffToChannel);
            
            // Channel number.
            s.Append(CdmaHandoffTextUtility.GetChannelNumberText(Resources.Channel, this.ChannelNumber));

            return s.ToString();
        }

        /// <summary>
        /// Returns a string representation of the object for use when this.HandoffType is HandOffType.ActiveSetChanged.
        /// </summary>
        /// <returns>String representation of the object, as the user will see it in the Event panel.</returns>
        private string GetStringForActiveSetChanged()
        {
            StringBuilder s = new StringBuilder();

            s.Append(CdmaHandoffTextUtility.GetRfModeText(string.Empty, this.RadioTechnology));

            s.Append(Resources.Active);

            return s.ToString();
        }
    }
}
