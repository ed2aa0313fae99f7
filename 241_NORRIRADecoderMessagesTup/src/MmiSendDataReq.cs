namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Send Data Req to the hardware
    /// </summary>
    [Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 32, 7 }, typeof(GenericIframe))]
    [Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.MmiSendDataReq)]
    [System.ComponentModel.DisplayName("MMI_SEND_DATA_REQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class MmiSendDataReq : GenericIframe
    {
        byte systemNumber;
        byte mmIUnitIndex;
        byte data;

        /// <summary>
        /// Internal messageidentification method
        /// </summary>
        /// <param name="manager">The HierarchyManager</param>
        /// <param name="cursor">The Cursor</param>
        /// <param name="data">The Frame</param>
        /// <param name="context">The MessageIdentificationContext</param>
        /// <returns>The Message</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiSendDataReq));
        }

        /// <summary>
        /// Internal static createmessage method
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        /// <returns>The Message</returns>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new MmiSendDataReq(identity, data);
        }

        /// <summary>
        /// Internal MmiSendDataReq()
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        protected MmiSendDataReq(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public Byte SystemNumber
        {
            get
            {
                return this.systemNumber;
            }
            internal set
            {
                this.systemNumber = value;
            }
        }

        public Byte MMIUnitIndex
        {
            get
            {
                return this.mmIUnitIndex;
            }
            internal set
            {
                this.mmIUnitIndex = value;
            }
        }

        public Byte Data
        {
            get
            {
                return this.data;
            }
            internal set
            {
                this.data = value;
            }
        }

        /// <summary>
        /// Called when this message is selected for encoding/decoding
        /// </summary>
        /// <param name="frame">The frame in which the message appears</param>
        /// <param name="cursor">The cursor pointing to the start of the message data in the frame data</param>
        /// <param name="context">Context containing optional supplementary information</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SystemNumber = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.MMIUnitIndex = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }    
    }
}
