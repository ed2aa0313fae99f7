using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Class implementing data object frame for use by sms send cycler.
    /// </summary>
    [Serializable]
    public class SmsSendFrame : DataObjectFrame
    {
        // text message
        private String textMessage;

        // SMS centre
        private PhoneNumber smsCentre;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="textMessage">
        /// Text message.
        /// </param>
        /// <param name="smsCentre">
        /// SMS centre.
        /// </param>
        public SmsSendFrame(string textMessage, PhoneNumber smsCentre)
            : this(ProducerIdentity.Unassigned, textMessage, smsCentre)
        {
        }

        public SmsSendFrame()
            : this(null, null)
        {
        }

        public SmsSendFrame(ProducerIdentity producerIdentity, string textMessage, PhoneNumber smsCentre)
            : base(producerIdentity, MessageIdentity.CDMA_WCDMA_SMS_SEND)
        {
            TextMessage = textMessage;
            SmsCentre = smsCentre;
        }


        /// <summary>
        /// Text message.
        /// </summary>
        public String TextMessage
        {
            get { return textMessage; }
            private set { textMessage = value; }
        }


        /// <summary>
        /// SMS centre.
        /// </summary>
        public PhoneNumber SmsCentre
        {
            get { return smsCentre; }
            private set { smsCentre = value; }
        }


        /// <summary>
        /// Deserializes frame from provided stream.
        /// </summary>
        /// <param name="input">
        /// Stream to read serialized frame from.
        /// </param>
        /// <param name="serializedVersion">
        /// Version of serialization scheme that was used to serialize frame
        /// being read.
        /// </param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Is thrown if <paramref name="serializedVersion"/> is higher than
        /// the latest frame serialization scheme version supported by the
        /// implementation.
        /// </exception>
        protected override void Deserialize(Stream input, Version
            serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            if (serializedVersion < Version1_0)
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Properties.Resources.
                    SerializedVersionNotSupported);
            }

            // version 1.0 and later frame format:
            TextMessage = ObjectFrameSerializationHelper.DeserializeString(
                input);

            SmsCentre = new PhoneNumber(ObjectFrameSerializationHelper.
                DeserializeString(input));
        }


        /// <summary>
        /// Serializes frame into provided output stream.
        /// </summary>
        /// <param name="output">
        /// Stream to serialize frame to.
        /// </param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            ObjectFrameSerializationHelper.Serialize(output, TextMessage);
            ObjectFrameSerializationHelper.Serialize(output, SmsCentre.
                Content);
        }


        /// <summary>
        /// Returns size of frame after serialization in bytes.
        /// </summary>
        protected override Int32 SerializeSize
        {
            get
            {
                return base.SerializeSize +

                    // containers - in unicode - length prefixed:
                    ObjectFrameSerializationHelper.SerializeSize(TextMessage) +
                    ObjectFrameSerializationHelper.SerializeSize(SmsCentre.
                    Content);
            }
        }
    }
}
