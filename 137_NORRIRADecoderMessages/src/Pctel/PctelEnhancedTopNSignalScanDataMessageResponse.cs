namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Security.Permissions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [DisplayName("Enhanced Top N Signal Scan Data Message Response")]
    [Message(MessageIdentity.EnhancedTopNSignalScanDataMessageResponse)]
    [ParentMessage(new System.UInt16[] {37384, 0}, typeof(PctelMessage))]
    [MessagePath("Mode Reports;PCTEL;LTE")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class PctelEnhancedTopNSignalScanDataMessageResponse : PctelMessage
    {
        private UInt16 status;
        private PctelEnhancedTopNSignalScanDataMessageResponse.TagCORRECT optionalCORRECT;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelEnhancedTopNSignalScanDataMessageResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelEnhancedTopNSignalScanDataMessageResponse(identity, data);
        }
        protected PctelEnhancedTopNSignalScanDataMessageResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);
            this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (this.Status == 0 || (127 < this.Status && this.Status < 256))
            {
                PctelEnhancedTopNSignalScanDataMessageResponse.TagCORRECT tagCORRECT = new PctelEnhancedTopNSignalScanDataMessageResponse.TagCORRECT();
                tagCORRECT.Decode(frame, cursor, context);
                this.OptionalCORRECT = tagCORRECT;
            }
        }
        /// <summary>
        /// Enhanced Top N Signal Scan Data Message depend on Optional Parameters TAG CORRECT.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCORRECT
        {
            private UInt16 reserved;
            private UInt16 length;
            private ReadOnlyCollection<IeTlvElement> contents;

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
            ///All data items are stored in predefined locations.
            ///(in bytes)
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
            public ReadOnlyCollection<IeTlvElement> Contents
            {
                get
                {
                    if (this.contents == null)
                    {
                        this.contents = new ReadOnlyCollection<IeTlvElement>(new List<IeTlvElement>());
                    }
                    return this.contents;
                }
                internal set
                {
                    this.contents = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                int capacity = ((UInt16.MaxValue + 1) < this.Length ? (UInt16.MaxValue + 1) : this.Length);
                List<IeTlvElement> list = new List<IeTlvElement>(capacity);
                for (Int32 i = 0; i < UInt16.MaxValue + 1 && i < this.Length; ++i)
                {
                    if (cursor.BitsLeft <= 0)
                    {
                        break;
                    }
                    IeTlvElement item = new IeTlvElement();

                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
                this.Contents = new ReadOnlyCollection<IeTlvElement>(list);
            }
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
        /// <summary>
        /// Optional TAG CORRECT
        /// Description<p>Present depending on scan result.</p>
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

    }
}
