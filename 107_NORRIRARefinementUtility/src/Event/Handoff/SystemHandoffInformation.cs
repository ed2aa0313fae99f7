using System;
using System.Linq;
using System.Text;

namespace NORRIRA.Refinement.Utility.Event.Handoff
{
    /// <summary>
    /// Represents the System handoff information.
    /// </summary>
    [Serializable]
    public class SystemHandoffInformation : Business.BusinessEntity<SystemHandoffInformation>
    {
        private SystemHandoffType handoffType;
        private Business.CdmaChannelNumber channelNumber;

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        public SystemHandoffInformation()
        {
        }

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        /// <param name="channelNumber">The new channel number.</param>
        public SystemHandoffInformation(SystemHandoffType handoffType, Business.CdmaChannelNumber channelNumber)
        {
            this.HandoffType = handoffType;
            this.ChannelNumber = channelNumber;
        }

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        /// <param name="channelNumber">The new channel number.</param>
        public SystemHandoffInformation(SystemHandoffType handoffType, short? channelNumber)
        {
            this.HandoffType = handoffType;
            this.ChannelNumber = channelNumber.HasValue ? new Business.CdmaChannelNumber(channelNumber.Value) : null;
        }

        /// <summary>
        /// Sets the contents on the instance.
        /// </summary>
        /// <param name="handoffType">Type of the handoff.</param>
        /// <param name="channelNumber">The channel number.</param>
        public void SetHandoffInformation(SystemHandoffType handoffType, short? channelNumber)
        {
            checked
            {
                this.HandoffType = handoffType;
                this.ChannelNumber = channelNumber.HasValue ? new Business.CdmaChannelNumber(channelNumber.Value) : null;
            }
        }

        /// <summary>
        /// Gets or sets the type of the handoff.
        /// </summary>
        /// <value>The type of the handoff.</value>
        public SystemHandoffType HandoffType { get { return this.handoffType; } private set { this.handoffType = value; } }

        /// <summary>
        /// Gets or sets the channel number.
        /// </summary>
        /// <value>The channel number.</value>
        public Business.CdmaChannelNumber ChannelNumber { get { return this.channelNumber; } private set { this.channelNumber = value; } }

        /// <summary>
        /// Returns a human readable string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            checked
            {
                StringBuilder text = new StringBuilder();

                if (this.ChannelNumber != null && this.ChannelNumber.IsValid)
                {
                    switch (this.HandoffType)
                    {
                        case SystemHandoffType.HandoffIdleToCdma:
                        case SystemHandoffType.HandoffIdleToAnalog:
                            text.Append("2923 ");
                            text.Append(this.ChannelNumber.ToString());
                            break;
                        case SystemHandoffType.HandoffIdleToEvdo:
                            text.Append("Channel ");
                            text.Append(this.ChannelNumber.ToString());
                            break;
                        case SystemHandoffType.HandoffTrafficToAnalog:
                            text.Append("22710 ");
                            text.Append(this.ChannelNumber.ToString());
                            break;
                    }
                }

                return text.ToString();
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
                int b = (this.ChannelNumber == null) ? 0 : this.ChannelNumber.GetHashCode();

                return a ^ b;
            }
        }

        /// <summary>
        /// Compares this to the other instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        protected override int OnCompareTo(SystemHandoffInformation other)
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
                    if (other != null)
                    {
                        if (this.ChannelNumber == null)
                        {
                            compareValue = (other.ChannelNumber == null) ? 0 : -1;
                        }
                        else
                        {
                            compareValue = this.ChannelNumber.CompareTo(other.ChannelNumber);
                        }
                    }
                }
            }

            return compareValue;
        }
    }
}
