namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [DisplayName("Top N Signal Scan Message Response")]
    [Message(MessageIdentity.TopNSignalScanMessageResponse)]
    [ParentMessage(new System.UInt16[] {33283, 0}, typeof(PctelMessage))]
    [MessagePath("Mode Reports;PCTEL;LTE")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class PctelTopNSignalScanMessageResponse : PctelMessage
    {
        private UInt16 status;
        private UInt16 reserved;
        private UInt16 length;
        private PctelTopNSignalScanMessageResponse.TagCORRECT optionalCORRECT;

        /// <summary>
        /// Top N Signal Scan Message depend on Optional Parameters TAG CORRECT.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCORRECT
        {
            private IeTlvElement tlvElement;
            public IeTlvElement element
            {
                get
                {
                    return tlvElement;
                }
                internal set
                {
                    tlvElement = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeTlvElement element = new IeTlvElement();
                element.Decode(frame, cursor, context);
                this.element = element;
            }
        }


        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelTopNSignalScanMessageResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {

            return new PctelTopNSignalScanMessageResponse(identity, data);
        }
        protected PctelTopNSignalScanMessageResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }
        #region Properties
        ///<summary>
        ///Status
        ///
        ///Type<p>Integer</p>
        ///Length<p>16 bits (2 bytes)</p>
        ///</summary>
        public UInt16 Status
        {
            get
            {
                return this.status;
            }
            internal set
            {
                this.status = value;
            }
        }
        ///<summary>
        ///
        ///Type<p>Integer</p>
        ///Length<p>16 bits (2 bytes)</p>
        ///</summary>
        public UInt16 Reserved
        {
            get
            {
                return this.reserved;
            }
            internal set
            {
                this.reserved = value;
            }
        }
        ///<summary>
        ///Total length of engineering data.
        ///All data items are stored in predefined locations. (in bytes)
        ///
        ///Type<p>Integer</p>
        ///Length<p>16 bits (2 bytes)</p>
        ///</summary>
        public UInt16 Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }
        /// <summary>
        /// Optional TAG CORRECT
        /// Description<p>Present depend on scan result.</p>
        /// </summary>
        public TagCORRECT OptionalCORRECT
        {
            get
            {
                return this.optionalCORRECT;
            }
            internal set
            {
                this.optionalCORRECT = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);
            this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (this.Status == 0 || (127 < this.Status && this.Status < 256))
            {

                PctelTopNSignalScanMessageResponse.TagCORRECT tagCORRECT = new PctelTopNSignalScanMessageResponse.TagCORRECT();
                tagCORRECT.Decode(frame, cursor, context);
                this.OptionalCORRECT = tagCORRECT;

            }

        }
    }
}
