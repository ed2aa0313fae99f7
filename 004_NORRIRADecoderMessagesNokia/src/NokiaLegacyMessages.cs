using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Defines the <see cref="NokiaLegacyMessage"/> type.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.None)]
    [ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath("Mode Reports;Nokia")]
    public partial class NokiaLegacyMessage : DecodedMessage
    {
        #region Public Properties

        /// <summary>
        /// Gets the legacy header, when the frame carries one.
        /// </summary>
        public IeNorriraNokiaHeader OptionalLegacyHeader { get; private set; }

        /// <summary>
        /// Gets the V3 header, when the frame carries one.
        /// </summary>
        public IeNokiaV3StdHeader OptionalV3Header { get; private set; }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Defines the <see cref="DecodeMessage(DataFrame,Cursor,DecoderContext)"/> method.
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="context">The context<see cref="DecoderContext"/>.</param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor,
         DecoderContext context)
        {
            int producer = (int)frame.ProducerIdentity;
            if (producer != 4091 && producer != 4088 && producer != 8203 && producer != 8212)
            {
                OptionalV3Header = new IeNokiaV3StdHeader();
                OptionalV3Header.Decode(frame, cursor, context);
                return;
            }
            OptionalLegacyHeader = new IeNorriraNokiaHeader();
            OptionalLegacyHeader.Decode(frame, cursor, context);
        }

        /// <summary>
        /// Defines the <see cref="IdentifyMessage(HierarchyManager,Cursor,Frame,MessageIdentificationContext)"/> method.
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="frame">The frame<see cref="Frame"/>.</param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (dataFrame == null || dataFrame.Length < 2)
            {
                return null;
            }
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            if ((int)frame.ProducerIdentity == 8207)
            {
                return DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(NokiaLegacyMessage), context, 2);
            }
            if (dataFrame.Data.Count <= 5)
            {
                return null;
            }
            cursor.BitPosition = 40;
            byte marker = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            int variant = 0;
            if (marker == 240)
            {
                variant = 1;
            }
            cursor.BitPosition = 16;
            context.PayloadStart = cursor.BitPosition;
            return DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(NokiaLegacyMessage), context, variant);
        }

        /// <summary>
        /// Defines the <see cref="CreateMessage(MessageIdentity,Frame)"/> method.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="frame">The frame<see cref="Frame"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message from its own frame, once.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (IsDecoded)
            {
                return;
            }
            DataFrame dataFrame = (DataFrame)Frame;
            Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
            DecodeMessage(dataFrame, cursor, Context);
            IsDecoded = true;
        }

        #endregion Protected Methods
    }

    /// <summary>
    /// Defines the <see cref="NokiaLegacyTraceMessage"/> type.
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(NokiaLegacyMessage))]
    [Message(MessageIdentity.None)]
    public class NokiaLegacyTraceMessage : NokiaLegacyMessage
    {
        #region Public Properties

        /// <summary>
        /// Gets the trace id.
        /// </summary>
        public int TraceId { get; private set; }

        /// <summary>
        /// Gets the trace data length.
        /// </summary>
        public short TraceDataLength { get; private set; }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Defines the <see cref="IdentifyMessage(HierarchyManager,Cursor,Frame,MessageIdentificationContext)"/> method.
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="frame">The frame<see cref="Frame"/>.</param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("");
            }
            int traceId = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor);
            bool identifyByTraceId = true;
            if (traceId == 393217)
            {
                int producer = (int)frame.ProducerIdentity;
                if (producer == 8201 || producer == 8203 || producer == 8212)
                {
                    identifyByTraceId = false;
                }
            }
            Message message = null;
            if (identifyByTraceId)
            {
                message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyTraceMessage), context, traceId);
            }
            if (message == null)
            {
                cursor.BitPosition = 0;
                int producer = (int)frame.ProducerIdentity;
                if (producer == 4094 || producer == 4091 || producer == 4088)
                {
                    message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyTraceMessage), context, 0);
                }
                else
                {
                    message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyTraceMessage), context, 1);
                }
            }
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(NokiaUnknownTraceMessage));
            }
            return message;
        }

        /// <summary>
        /// Defines the <see cref="CreateMessage(MessageIdentity,Frame)"/> method.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="frame">The frame<see cref="Frame"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyTraceMessage(identity, frame);
        }

        /// <summary>
        /// Defines the <see cref="DecodeMessage(DataFrame,Cursor,DecoderContext)"/> method.
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="context">The context<see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
         DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TraceId = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
            TraceDataLength = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaLegacyTraceMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="frame">The frame<see cref="Frame"/>.</param>
        protected NokiaLegacyTraceMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }

        #endregion Protected Methods
    }

    /// <summary>
    /// Defines the <see cref="NokiaMobileRegistrationStatus"/> type.
    /// </summary>
    [Message(MessageIdentity.NokiaMobileRegistrationStatus)]
    [ParentMessage(393219, typeof(NokiaLegacyTraceMessage))]
    [DisplayName("MS Registration Status")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NokiaMobileRegistrationStatus : NokiaLegacyTraceMessage
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public byte status { get; internal set; }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Defines the <see cref="IdentifyMessage(HierarchyManager,Cursor,Frame,MessageIdentificationContext)"/> method.
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="data">The data<see cref="Frame"/>.</param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaMobileRegistrationStatus));
        }

        /// <summary>
        /// Defines the <see cref="CreateMessage(MessageIdentity,Frame)"/> method.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="data">The data<see cref="Frame"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaMobileRegistrationStatus(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaMobileRegistrationStatus"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="data">The data<see cref="Frame"/>.</param>
        protected NokiaMobileRegistrationStatus(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// Defines the <see cref="DecodeMessage(DataFrame,Cursor,DecoderContext)"/> method.
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="context">The context<see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
         DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion Protected Methods
    }
}
