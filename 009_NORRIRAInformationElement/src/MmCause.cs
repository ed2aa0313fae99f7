namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DataModel;

    /// <summary>
    /// Layer 3 Information element MmCause.
    /// </summary>
    public sealed partial class MmCause : InformationElement<MmCause, byte>
    {
        /// <summary>
        /// The message direction for this information element, please note that
        /// the direction may be MessageDirection.Both or MessageDirection.Unknown.
        /// </summary>
        private MessageDirection m_direction;

        /// <summary>
        /// Gets Cause of the InformationElement.
        /// </summary>
        public MmCauseValue Cause
        {
            get
            {
                var val = this.Value;
                if (!Enum.IsDefined(typeof(MmCauseValue), (int)this.Value))
                {
                    const int spareMin = 48;
                    const int spareMax = 63;
                    if (this.Value >= spareMin && this.Value <= spareMax)
                    {
                        val = spareMin;
                    }
                }

                return (MmCauseValue)val;
            }
        }

        /// <summary>
        /// Check if InformationElement is valid.
        /// </summary>
        /// <param name="key">Key to a PropertyValueCollection.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>True if InformationElement is valid and contains proper value, otherwise false.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit) ||
                (this.m_direction != MessageDirection.Downlink && this.m_direction != MessageDirection.Uplink))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Convert to Int32.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>Value in int32</returns>
        public override Int32? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return (int)this.Value;
        }

        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>Value in string</returns>
        public override string ToString(int key, Unit unit)
        {
            return !this.IsValid() ? string.Empty : ExtendsMmCause.StringValue(this.Cause);
        }
    }
}
