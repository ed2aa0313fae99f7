using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// Message Class for Message representing Audio MOS Uplink.
    /// </summary>
    [Serializable]
    [DisplayName("Audio MOS Uplink")]
    [Message((MessageIdentity)56833)]
    [ParentMessage(0, typeof (QualityMeasurementObjectMessage))]
    [MessagePath("Mode Reports;Quality Measurement")]
    public class AudioMosUplinkMessage : AudioMosBaseMessage
    {
        /// <summary>
        /// Create the Message.
        /// </summary>
        /// <param name="identity">Message Identification.</param>
        /// <param name="data">The message frame.</param>
        /// <returns>New Message (or null pointer).</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Uplink adds no properties of its own, and every value comes through
            // AudioMosBaseMessage. A non-ObjectFrame input reaches CreateFrame as null because of
            // the "as" conversion.
            return new AudioMosUplinkMessage(identity, ObjectFrame.CreateFrame<AudioMosUplinkFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the 'AudioMosUplinkMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Data frame.</param>
        protected AudioMosUplinkMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }
    }
}
