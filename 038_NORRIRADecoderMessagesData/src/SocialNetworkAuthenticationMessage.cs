/*
 * Reports the outcome of a social network authentication test as a downlink data report under
 * DataObjectMessage. Instances come from CreateMessage, which checks the frame as a
 * SocialNetworkAuthenticationFrame. IdentifyMessage always returns null, so identification from
 * raw bytes never yields this type. Both properties read from the frame on each call.
 */
using System;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Frames.Data.Enum;

namespace NORRIRA.Decoder.Messages.Data
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

	[Message(MessageIdentity.SocialNetworkAuthentication, Direction = MessageAttributes.Direction.Downlink, GreenLedCode = (byte)114, GreenLedFlicker = (byte)0, RedLedCode = (byte)115, RedLedFlicker = (byte)64, BlueLedCode = (byte)116, BlueLedFlicker = (byte)32), ParentMessage(typeof(DataObjectMessage), Order.Standard), MessagePath("Data Reports", Order.Standard)]
    [DisplayName("Social Network Authentication Message")]
    [Serializable]
    public class SocialNetworkAuthenticationMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets Authentication Type
        /// </summary>
        public SocialNetworkAuthenticationType AuthenticationType
        {
            get
            {
                // Casts on every read; if the frame is not a SocialNetworkAuthenticationFrame,
                // InvalidCastException is thrown.
                return ((SocialNetworkAuthenticationFrame)Frame).AuthenticationType;
            }
        }

        /// <summary>
        /// Gets a value indicating if the result of the test is success
        /// </summary>
        public bool IsSucess
        {
            get
            {
                // Passes the frame's flag through unchanged.
                return ((SocialNetworkAuthenticationFrame)Frame).IsSucess;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return null;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The checked frame is passed on as the DataObjectFrame that both properties later
            // cast.
            return new SocialNetworkAuthenticationMessage(identity, ObjectFrameHelpers.CheckFrame<SocialNetworkAuthenticationFrame>(frame as ObjectFrame));
        }

        protected SocialNetworkAuthenticationMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
