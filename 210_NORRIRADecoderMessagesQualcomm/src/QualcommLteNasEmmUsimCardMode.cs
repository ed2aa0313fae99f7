#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>
    ///  Auto-generated message definition.
    /// </summary>
    [Serializable()]
    [Message((MessageIdentity)(43503))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(45295, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("NAS EMM USIM Card Mode")]
    public class QualcommLteNasEmmUsimCardMode : QualcommLteLogrecordMessage
    {
        private System.Byte _Version;

        private TagVersion1 _OptionalVersion1;

        /// <summary>
        ///  This function determine whether this message type is the type of the supplied frame.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteNasEmmUsimCardMode));
        }

        /// <summary>
        ///  This function create the  message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteNasEmmUsimCardMode(identity, data);
        }

        /// <summary>
        ///  Constructor, create a new instance of the message.
        /// </summary>
        protected QualcommLteNasEmmUsimCardMode(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public System.Byte Version
        {
            get
            {
                return this._Version;
            }
            internal set
            {
                this._Version = value;
            }
        }

        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this._OptionalVersion1;
            }
            internal set
            {
                this._OptionalVersion1 = value;
            }
        }

        /// <summary>
        ///  Decodes the message fields from the frame.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this._Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this._Version == 1)
            {
                TagVersion1 
                    tagVersion1 = new TagVersion1();
                tagVersion1.Decode(frame, cursor, context);
                this._OptionalVersion1 = tagVersion1;
            }
        }
        
        
        /// <summary>
        /// Auto-generated message definition.
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            private System.Byte _CardMode;
            
            private System.Byte _LteServiceSupported;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit _Imsi;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit _EpsLoci;
            
            /// <summary>
            /// Constructor, create a new instance of the message
            /// </summary>
            public TagVersion1()
            {
            }
            
            /// <summary>
            /// Auto-generated message field.
            /// </summary>
            public System.Byte CardMode
            {
                get
                {
                    return this._CardMode;
                }
                internal set
                {
                    this._CardMode = value;
                }
            }
            
            /// <summary>
            /// Auto-generated message field.
            /// </summary>
            public System.Byte LteServiceSupported
            {
                get
                {
                    return this._LteServiceSupported;
                }
                internal set
                {
                    this._LteServiceSupported = value;
                }
            }
            
            /// <summary>
            /// Auto-generated message field.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit Imsi
            {
                get
                {
                    return this._Imsi;
                }
                internal set
                {
                    this._Imsi = value;
                }
            }
            
            /// <summary>
            /// Auto-generated message field.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit EpsLoci
            {
                get
                {
                    return this._EpsLoci;
                }
                internal set
                {
                    this._EpsLoci = value;
                }
            }
            
            /// <summary>
            /// Function to decode the message TagVersion1
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._CardMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this._LteServiceSupported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit 
                        ieHexString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
                    ieHexString_8bit.Decode(frame, cursor, context, 8);
                    this._Imsi = ieHexString_8bit;
                }
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit 
                        ieHexString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
                    ieHexString_8bit.Decode(frame, cursor, context, 18);
                    this._EpsLoci = ieHexString_8bit;
                }
            }
        }
    }
}
