using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// Message Class for Message representing Audio MOS Downlink.
    /// </summary>
    [Serializable]
    [DisplayName("Audio MOS Downlink")]
    [Message((MessageIdentity)56832)]
    [ParentMessage(0, typeof (QualityMeasurementObjectMessage))]
    [MessagePath("Mode Reports;Quality Measurement")]
    public class AudioMosDownlinkMessage : AudioMosBaseMessage
    {
        /// <summary>
        /// Gets message period start time.
        /// </summary>
        /// <value>Calculation start time.</value>
        public UtcTime CalculationStartTime
        {
            // The calculation window exists only on the downlink frame. This cast fails unless the
            // frame is an AudioMosDownlinkFrame.
            get { return ((AudioMosDownlinkFrame) Frame).CalculationStartTime; }
        }

        /// <summary>
        /// Gets message period stop time.
        /// </summary>
        /// <value>Calculation stop time.</value>
        public UtcTime CalculationStopTime
        {
            get { return ((AudioMosDownlinkFrame) Frame).CalculationStopTime; }
        }

        /// <summary>
        /// Create the Message.
        /// </summary>
        /// <param name="identity">Message Identification.</param>
        /// <param name="data">The message frame.</param>
        /// <returns>New Message (or null pointer).</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The data frame is converted with "as", so a frame that is not an ObjectFrame reaches
            // CreateFrame as null instead of throwing here. The identity value on this class
            // differs from the uplink one, which keeps the two apart.
            return new AudioMosDownlinkMessage(identity, ObjectFrame.CreateFrame<AudioMosDownlinkFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the 'AudioMosDownlinkMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Data frame.</param>
        protected AudioMosDownlinkMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }
    }
}
