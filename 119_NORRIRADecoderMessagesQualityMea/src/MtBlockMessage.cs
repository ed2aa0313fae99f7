using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary> 
    /// Message Class for Message representing MT Block.
    /// </summary>
    [Serializable]
    [DisplayName("MT Block")]
    [Message((MessageIdentity)56836)]
    [ParentMessage(0, typeof (DecodedMessage))]
    [MessagePath("Debug;Quality Measurement")]
    public class MtBlockMessage : QualityMeasurementObjectMessage
    {
        /// <summary>
        /// Create the Message.
        /// </summary>
        /// <param name="identity">Message Identification.</param>
        /// <param name="data">The message frame.</param>
        /// <returns>New Message (or null pointer).</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // This debug message exposes no accessors, so its content stays in the MtBlockFrame. A
            // non-ObjectFrame input reaches CreateFrame as null because of the "as" conversion.
            return new MtBlockMessage(identity, ObjectFrame.CreateFrame<MtBlockFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the 'MtBlockMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Data frame.</param>
        protected MtBlockMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }
    }
}
