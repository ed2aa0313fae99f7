using System;
using System.Linq;
using System.Text;

namespace NORRIRA.Refinement.Utility.Event.Handoff
{
    /// <summary>
    /// Represents <see cref="NORRIRA.Core.HardHandoffInfo"/>.
    /// </summary>
    [Serializable]
    public class HardHandoffInformation : Business.BusinessEntity<HardHandoffInformation>
    {
        private HardHandoffType handoffType;
        private IdentityRepository.RadioTechnology radioRadioTechnology;
        private CdmaPilotPn pilotPn;
        private Business.CdmaChannelNumber channelNumber;
        private CdmaScanning.CdmaBandClass bandClass;

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        /// <param name="handoffType">Type of the hard handoff.</param>
        /// <param name="radioRadioTechnology">The new. Radio Radio Technology.</param>
        /// <param name="pilotPnValue">The new. New Pilot PN.</param>
        /// <param name="channelNumberValue">The new. New Channel Number.</param>
        /// <param name="bandClassValue">The new. New Band Class.</param>
        public HardHandoffInformation(HardHandoffType handoffType, IdentityRepository.RadioTechnology radioRadioTechnology, CdmaPilotPn pilotPnValue, Business.CdmaChannelNumber channelNumberValue, int bandClassValue)
        {
            this.HandoffType = handoffType;
            this.RadioTechnology = radioRadioTechnology;
            this.PilotPn = pilotPnValue;
            this.ChannelNumber = channelNumberValue;
            this.BandClass = (CdmaScanning.CdmaBandClass)bandClassValue;
        }

        /// <summary>
        /// Gets or sets the type of the hard handoff.
        /// </summary>
        /// <value>The type of the hard handoff.</value>
        public HardHandoffType HandoffType { get { return this.handoffType; } set { this.handoffType = value; } }

        /// <summary>
        /// Gets or sets the Radio Radio Technology.
        /// </summary>
        /// <value>The new. Radio Radio Technology.</value>
        public IdentityRepository.RadioTechnology RadioTechnology { get { return this.radioRadioTechnology; } set { this.radioRadioTechnology = value; } }

        /// <summary>
        /// Gets or sets the New Pilot PN.
        /// </summary>
        /// <value>The new. New Pilot PN.</value>
        public CdmaPilotPn PilotPn { get { return this.pilotPn; } set { this.pilotPn = value; } }

        /// <summary>
        /// Gets or sets the New Channel Number.
        /// </summary>
        /// <value>The new. New Channel Number.</value>
        public Business.CdmaChannelNumber ChannelNumber { get { return this.channelNumber; } set { this.channelNumber = value; } }

        /// <summary>
        /// Gets or sets the New Band Class.
        /// </summary>
        /// <value>The new. New Band Class.</value>
        public CdmaScanning.CdmaBandClass BandClass { get { return this.bandClass; } set { this.bandClass = value; } }

        /// <summary>
        /// Returns a human readable string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            switch (this.HandoffType)
            {
                case HardHandoffType.BandChanged:
                    return this.GetStringForBandChanged();
                case HardHandoffType.ChannelChanged:
                    return this.GetStringForChannelChanged();
                case HardHandoffType.ActiveSetChanged:
                    return this.GetStringForActiveSetChanged();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            checked
            {
                int a = this.HandoffType.GetHashCode();
                int b = this.RadioTechnology.GetHashCode();
                int c = this.PilotPn.GetHashCode();
                int d = this.ChannelNumber.GetHashCode();
                int e = this.BandClass.GetHashCode();

                return a ^ b ^ c ^ d ^ e;
            }
        }

        /// <summary>
        /// Compares this to the other instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        protected override int OnCompareTo(HardHandoffInformation other)
        {
            int compareValue = 0;

            checked
            {
                if (other == null)
                {
                    compareValue = 1;
                }

                if (compareValue == 0)
                {
                    compareValue = this.HandoffType.CompareTo(other.HandoffType);
                    if (compareValue == 0)
                    {
                        compareValue = this.RadioTechnology.CompareTo(other.RadioTechnology);
                        if (compareValue == 0)
                        {
                            compareValue = CompareHelper.CompareObject(this.PilotPn, other.PilotPn);
                            if (compareValue == 0)
                            {
                                compareValue = CompareHelper.CompareObject(this.ChannelNumber, other.ChannelNumber);
                                if (compareValue == 0)
                                {
                                    compareValue = this.BandClass.CompareTo(other.BandClass);
                                }
                            }
                        }
                    }
                }
            }

            return compareValue;
        }

        private string GetStringForBandChanged()
        {
            StringBuilder text = new StringBuilder();
            checked
            {
                text.Append(CdmaHandoffTextUtility.GetRfModeText(string.Empty, this.RadioTechnology));
                text.Append(" Band: ");
                text.Append(CdmaHandoffTextUtility.GetBandClassText("Band: ", this.BandClass));
                text.Append(CdmaHandoffTextUtility.GetChannelNumberText("Channel ", this.ChannelNumber));
                text.Append(CdmaHandoffTextUtility.GetPilotPnText("Pilot ", this.PilotPn));
            }

            return text.ToString();
        }

        private string GetStringForChannelChanged()
        {
            StringBuilder text = new StringBuilder();
            checked
            {
                text.Append(CdmaHandoffTextUtility.GetRfModeText(string.Empty, this.RadioTechnology));
                text.Append(" Hard handoff Channel Change!");
                text.Append(CdmaHandoffTextUtility.GetChannelNumberText("Channel ", this.ChannelNumber));
            }
            return text.ToString();
        }

        private string GetStringForActiveSetChanged()
        {
            StringBuilder text = new StringBuilder();
            checked
            {
                text.Append(CdmaHandoffTextUtility.GetRfModeText(string.Empty, this.RadioTechnology));
                text.Append(" Hard handoff Active Set Change!");
            }
            return text.ToString();
        }
    }
}
