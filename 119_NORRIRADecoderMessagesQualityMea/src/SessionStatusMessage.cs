using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// Message Class for Message representing Session Status.
    /// </summary>
    [Serializable]
    [DisplayName("Session Status")]
    [Message((MessageIdentity)56834)]
    [ParentMessage(0, typeof (DecodedMessage))]
    [MessagePath("Debug;Quality Measurement")]
    public class SessionStatusMessage : QualityMeasurementObjectMessage
    {
        /// <summary>
        /// Gets the session status
        /// </summary>
        public SessionStatus Status
        {
            // Status is a plain enum value taken from the frame with no nullable wrapper.
            get { return ((SessionStatusFrame) Frame).Status; }
        }

        /// <summary>
        /// This builds the message around a SessionStatusFrame created from data. A non-ObjectFrame
        /// input reaches CreateFrame as null because of the "as" conversion.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SessionStatusMessage(identity, ObjectFrame.CreateFrame<SessionStatusFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the 'SessionStatusMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Data frame.</param>
        protected SessionStatusMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }
    }
}
