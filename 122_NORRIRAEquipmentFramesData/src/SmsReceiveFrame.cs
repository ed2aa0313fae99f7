using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Class implementing data object frame for use by sms receive cycler.
    /// </summary>
    [Serializable]
    public class SmsReceiveFrame : DataObjectFrame
    {
        // text message
        private String textMessage;

        // SMS centre timestamp
        private UtcTime smsCentreTimestamp;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="textMessage">
        /// Text message.
        /// </param>
        /// <param name="smsCentreTimestamp">
        /// SMS centre timestamp.
        /// </param>
        public SmsReceiveFrame(string textMessage, UtcTime
            smsCentreTimestamp)
            : this(ProducerIdentity.Unassigned, textMessage,
            smsCentreTimestamp)
        {
        }

        public SmsReceiveFrame()
            : this(null, new UtcTime())
        {
        }

        public SmsReceiveFrame(ProducerIdentity producerIdentity, string textMessage, UtcTime smsCentreTimestamp)
            : base(producerIdentity, MessageIdentity.CDMA_WCDMA_SMS_RECEIVE)
        {
            TextMessage = textMessage;
            SmsCentreTimestamp = smsCentreTimestamp;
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
        /// SMS centre timestamp.
        /// </summary>
        public UtcTime SmsCentreTimestamp
        {
            get { return smsCentreTimestamp; }
            private set { smsCentreTimestamp = value; }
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

            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion < Version1_0 || serializedVersion >
                Version1_3)
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Properties.Resources.
                    SerializedVersionNotSupported);
            }

            // version 1.0 to 1.3 frame format:
            TextMessage = ObjectFrameSerializationHelper.
                DeserializeString(input);

            DateTime dateTime = DateTime.FromBinary(reader.ReadInt64());
            SmsCentreTimestamp = new UtcTime(dateTime.ToUniversalTime(),
                TimeZoneInfo.Utc);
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

            BinaryWriter writer = new BinaryWriter(output);

            ObjectFrameSerializationHelper.Serialize(output, TextMessage);

            // in Utc
            SmsCentreTimestamp.TimeZoneIdentifier = TimeZoneInfo.Utc.Id;
            writer.Write(SmsCentreTimestamp.ConvertedTime.ToBinary());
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
                    ObjectFrameSerializationHelper.SerializeSize(TextMessage)

                    // longs, doubles, ints
                    + 8 /*timestamp*/;            
            }
        }
    }
}
