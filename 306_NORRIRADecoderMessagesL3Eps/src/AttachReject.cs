namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Description: Attach Reject<para />
    /// Version: 10.9.0, Release Date: 2012-09-28<para />
    /// Document Name: 3GPP TS 24.301<para />
    /// Version: 10.5.0, Release Date: 2012-06-28<para />
    /// Chapter: 8.2.3, Page: 186<para />
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x07, 0x44 }, typeof(EpsMmMessage))]
    [DisplayName("Attach Reject"), Message(MessageIdentity.NrsEpsMmAttachReject)]
    public partial class AttachReject : EpsMmMessage
    {
        /// <summary>
        /// Shall be used to identify this message and does not constitute a unique identifier. 
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AttachReject));
        }

        /// <summary>
        /// Shall be used to identify this message and does not constitute a unique identifier. 
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AttachReject(identity, data);
        }

        private IeEmmCause emmCause;
        /// <summary>
        /// Corresponds to the IE ‘EMM cause’. Normally this should not be <see langword="null"/>. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.301, chapter 9.9.3.9.</para>
        /// <para>Type: V(Value part).</para>
        /// <para>Format: ------xx.</para>
        /// <para>Min length: 1 octet(s).</para>
        /// <para>Max length: 1 octet(s).</para>
        /// </remarks>
        public IeEmmCause EmmCause
        {
            get { return this.emmCause; }
            internal set { this.emmCause = value; }
        }

        private IeESMMessageContainer optionalEsmMessageContainer;
        /// <summary>
        /// Corresponds to the IE ‘ESM message container’, which may be available. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.008, chapter 10.5.5.17.</para>
        /// <para>Type: TLV-E(Type-Length-Value Elongated).</para>
        /// <para>Format: -xxxxxxxxxxxxxxxx.</para>
        /// <para>Tag: 0x78.</para>
        /// <para>Tag length: 1 octet(s).</para>
        /// <para>Min length: 4 octet(s).</para>
        /// <para>Max length: 65535 octet(s).</para>
        /// </remarks>
        public IeESMMessageContainer OptionalEsmMessageContainer
        {
            get { return this.optionalEsmMessageContainer; }
            internal set { this.optionalEsmMessageContainer = value; }
        }

        private IeGprsTimer2 optionalT3346Value;
        /// <summary>
        /// Corresponds to the IE ‘T3346’, which may be available. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.008, chapter 10.5.7.4.1.</para>
        /// <para>Type: TV(Type-Value).</para>
        /// <para>Format: -----xxx.</para>
        /// <para>Tag: 0x5F.</para>
        /// <para>Tag length: 1 octet(s).</para>
        /// <para>Min length: 1 octet(s).</para>
        /// <para>Max length: 1 octet(s).</para>
        /// </remarks>
        public IeGprsTimer2 OptionalT3346Value
        {
            get { return this.optionalT3346Value; }
            internal set { this.optionalT3346Value = value; }
        }

        private IeGprsTimer2 optionalT3402Value;
        /// <summary>
        /// Corresponds to the IE ‘T3402’, which may be available. 
        /// </summary>
        /// <remarks>
        /// <para>Reference: 3GPP TS 24.008, chapter 10.5.7.4.1.</para>
        /// <para>Type: TV(Type-Value).</para>
        /// <para>Format: -----xxx.</para>
        /// <para>Tag: 0x16.</para>
        /// <para>Tag length: 1 octet(s).</para>
        /// <para>Min length: 1 octet(s).</para>
        /// <para>Max length: 1 octet(s).</para>
        /// </remarks>
        public IeGprsTimer2 OptionalT3402Value
        {
            get { return this.optionalT3402Value; }
            internal set { this.optionalT3402Value = value; }
        }

        /// <summary>
        /// Corresponds to the complete message structure (with all encoded IE’s) of the message. 
        /// </summary>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeEmmCause cause = new IeEmmCause();
            cause.Decode(frame, cursor, context);
            this.EmmCause = cause;
            for (;;)
            {
                if ((this.OptionalEsmMessageContainer == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x78))
                {
                    IeESMMessageContainer field = new IeESMMessageContainer();
                    field.Decode(frame, cursor, context);
                    this.OptionalEsmMessageContainer = field;
                    continue;
                }
                if ((this.OptionalT3346Value == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5F))
                {
                    IeGprsTimer2 field = new IeGprsTimer2();
                    field.Decode(frame, cursor, context);
                    this.OptionalT3346Value = field;
                    continue;
                }
                if ((this.OptionalT3402Value == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x16))
                {
                    IeGprsTimer2 field = new IeGprsTimer2();
                    field.Decode(frame, cursor, context);
                    this.OptionalT3402Value = field;
                    continue;
                }
                break;
            }
        }
    }
}
