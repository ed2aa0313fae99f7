namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;                      
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    ///     The NET_GSM_SMS_GET_RSP message is used to send the content of the Cell Broadcast SMS received by the MS. For making this getting possible, the NET_GSM_SMS_SEND_REQ message is expected. 
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0xa299)]
    [ParentMessage(new byte[] {
            0x08,
            0x8d}, typeof(GsmIframe))]
    [DisplayName("NET_GSM_SMS_GET_RSP")]
    public class NetGsmSmsGetRsp : GsmIframe
    {
        /// <summary>
        /// Defines the sMSGetRsp.
        /// </summary>
        private ReadOnlyCollection<byte> sMSGetRsp;

        /// <summary>
        /// Defines the responseResult.
        /// </summary>
        private IeGenericResponseResult responseResult;

        #region Construction, initialization, activation

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSmsGetRsp));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new NetGsmSmsGetRsp(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetGsmSmsGetRsp"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        protected NetGsmSmsGetRsp(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion

        /// <summary>
        /// Gets the value of the result.
        /// </summary>
        public IeGenericResponseResult result
        {
            get
            {
                return this.responseResult;
            }

            internal set
            {
                this.responseResult = value;
            }
        }

        /// <summary>
        /// Gets the value of the SMSGetRsp.
        /// </summary>
        public ReadOnlyCollection<byte> SMSGetRsp
        {
            get
            {
                if (null == this.sMSGetRsp)
                {
                    this.sMSGetRsp = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.sMSGetRsp;
            }

            internal set
            {
                this.sMSGetRsp = value;
            }
        }

        /// <summary>
        /// The DecodeMessage
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult __result = new IeGenericResponseResult();
            __result.Decode(frame, cursor, context);
            this.result = __result;
            List<byte> tempSMSGetRsp = new List<byte>(5);
            for (int i = 0; i < 5; i++)
            {
                if (cursor.BitsLeft < 1)
                {
                    break;
                }

                tempSMSGetRsp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            this.SMSGetRsp = new ReadOnlyCollection<byte>(tempSMSGetRsp);
        }
    }
}
