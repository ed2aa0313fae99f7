using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// Message Class for Message representing SpeechInterruptionDownlink.
    /// </summary>
    [Serializable]
    [DisplayName("Speech Interruption Downlink")]
    [Message((MessageIdentity)56837)]
    [ParentMessage(0, typeof (QualityMeasurementObjectMessage))]
    [MessagePath("Debug;Quality Measurement")]
    public class SpeechInterruptionDownlinkMessage : QualityMeasurementObjectMessage
    {
        /// <summary>
        /// Gets the speech power of the reference frame in dBm0.
        /// </summary>
        /// <value>The reference frame power.</value>
        public ushort ReferenceFramePower
        {
            // Both powers are ushort, range 0 to 65535, and are returned exactly as the frame
            // stores them. No scaling or sign handling is applied here.
            get { return ((SpeechInterruptionDownlinkFrame) Frame).ReferenceFramePower; }
        }

        /// <summary>
        /// Gets speech power of the degraded frame in dBm0.
        /// </summary>
        /// <value>The degraded frame power.</value>
        public ushort DegradedFramePower
        {
            // Read this with ReferenceFramePower from the same message, since both come from one
            // frame.
            get { return ((SpeechInterruptionDownlinkFrame) Frame).DegradedFramePower; }
        }

        /// <summary>
        /// Create the Message.
        /// </summary>
        /// <param name="identity">Message Identification.</param>
        /// <param name="data">The message frame.</param>
        /// <returns>New Message (or null pointer).</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The frame is rebuilt as a SpeechInterruptionDownlinkFrame. A non-ObjectFrame input
            // reaches CreateFrame as null because of the "as" conversion.
            return new SpeechInterruptionDownlinkMessage(identity, ObjectFrame.CreateFrame<SpeechInterruptionDownlinkFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the 'SpeechInterruptionDownlinkMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Data frame.</param>
        protected SpeechInterruptionDownlinkMessage(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }
    }
}
