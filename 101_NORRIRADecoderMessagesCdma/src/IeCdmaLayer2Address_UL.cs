namespace NORRIRA.Decoder.Messages.Cdma {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    
    
    ///<summary>
    ///Information Element type
    ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R15
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCdmaLayer2Address_UL {
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R28
        ///</summary>
        private TagMIN_AND_ESN optionalMinAndEsn;
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R34
        ///</summary>
        private TagESN optionalEsn;
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R39
        ///</summary>
        private TagIMSI optionalImsi;
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R43
        ///</summary>
        private TagIMSI_AND_ESN optionalImsiAndEsn;
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R50
        ///</summary>
        private TagTMSI optionalTmsi;
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R28
        ///</summary>
        
        #region Properties
        public TagMIN_AND_ESN OptionalMIN_AND_ESN {
            get {
                return this.optionalMinAndEsn;
            }
            internal set {
                this.optionalMinAndEsn = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R34
        ///</summary>
        public TagESN OptionalESN {
            get {
                return this.optionalEsn;
            }
            internal set {
                this.optionalEsn = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R39
        ///</summary>
        public TagIMSI OptionalIMSI {
            get {
                return this.optionalImsi;
            }
            internal set {
                this.optionalImsi = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R43
        ///</summary>
        public TagIMSI_AND_ESN OptionalIMSI_AND_ESN {
            get {
                return this.optionalImsiAndEsn;
            }
            internal set {
                this.optionalImsiAndEsn = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R50
        ///</summary>
        public TagTMSI OptionalTMSI {
            get {
                return this.optionalTmsi;
            }
            internal set {
                this.optionalTmsi = value;
            }
        }
        #endregion
        
        #region Decode Method
        ///<summary>
        ///Decodes the information element
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=CDMA_Layer_2_Addressing_for_the_Uplink_Decoding
        ///</summary>
        ///<param name="frame">The data frame containing the data.</param>
        ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
        ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context, byte MSID_TYPE) {
            switch (MSID_TYPE) {
                case 0:
                    TagMIN_AND_ESN TagMIN_AND_ESN0;
                    TagMIN_AND_ESN0 = new TagMIN_AND_ESN();
                    TagMIN_AND_ESN0.Decode(frame, cursor, context);
                    this.OptionalMIN_AND_ESN = TagMIN_AND_ESN0;
                    break;
                case 1:
                    TagESN TagESN0;
                    TagESN0 = new TagESN();
                    TagESN0.Decode(frame, cursor, context);
                    this.OptionalESN = TagESN0;
                    break;
                case 2:
                    TagIMSI TagIMSI0;
                    TagIMSI0 = new TagIMSI();
                    TagIMSI0.Decode(frame, cursor, context);
                    this.OptionalIMSI = TagIMSI0;
                    break;
                case 3:
                    TagIMSI_AND_ESN TagIMSI_AND_ESN0;
                    TagIMSI_AND_ESN0 = new TagIMSI_AND_ESN();
                    TagIMSI_AND_ESN0.Decode(frame, cursor, context);
                    this.OptionalIMSI_AND_ESN = TagIMSI_AND_ESN0;
                    break;
                case 5:
                    TagTMSI TagTMSI0;
                    TagTMSI0 = new TagTMSI();
                    TagTMSI0.Decode(frame, cursor, context);
                    this.OptionalTMSI = TagTMSI0;
                    break;
                case 4:
                    break;
                default:
                    break;
            }
        }
        #endregion
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagMIN_AND_ESN {
            
            ///<summary>
            ///Encoding method: BIG_ENDIAN_24_BITS
            ///</summary>
            private uint min1;
            
            ///<summary>
            ///Encoding method: BIG_ENDIAN_10_BITS
            ///</summary>
            private ushort min2;
            
            ///<summary>
            ///Encoding method: BIG_ENDIAN_32_BITS
            ///</summary>
            private uint esn;
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R170
            ///</summary>
            public uint MIN1 {
                get {
                    return this.min1;
                }
                internal set {
                    this.min1 = value;
                }
            }
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R176
            ///</summary>
            public ushort MIN2 {
                get {
                    return this.min2;
                }
                internal set {
                    this.min2 = value;
                }
            }
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R185
            ///</summary>
            public uint ESN {
                get {
                    return this.esn;
                }
                internal set {
                    this.esn = value;
                }
            }
            
            ///<summary>
            ///Decodes the tag
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=
            ///</summary>
            ///<param name="frame">The data frame containing the data.</param>
            ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
            ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
                this.MIN1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                this.MIN2 = ((System.UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
                this.ESN = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                cursor.Move(6);
            }
        }
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagESN {
            
            ///<summary>
            ///Encoding method: BIG_ENDIAN_32_BITS
            ///</summary>
            private uint esn;
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R196
            ///</summary>
            public uint ESN {
                get {
                    return this.esn;
                }
                internal set {
                    this.esn = value;
                }
            }
            
            ///<summary>
            ///Decodes the tag
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=
            ///</summary>
            ///<param name="frame">The data frame containing the data.</param>
            ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
            ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
                this.ESN = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagIMSI {
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R206
            ///</summary>
            private IeCdmaLayer2Address_IMSI imsiValue;
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R206
            ///</summary>
            public IeCdmaLayer2Address_IMSI imsi {
                get {
                    return this.imsiValue;
                }
                internal set {
                    this.imsiValue = value;
                }
            }
            
            ///<summary>
            ///Decodes the tag
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=
            ///</summary>
            ///<param name="frame">The data frame containing the data.</param>
            ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
            ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
                IeCdmaLayer2Address_IMSI imsi0;
                imsi0 = new IeCdmaLayer2Address_IMSI();
                imsi0.Decode(frame, cursor, context);
                this.imsi = imsi0;
            }
        }
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagIMSI_AND_ESN {
            
            ///<summary>
            ///Encoding method: BIG_ENDIAN_32_BITS
            ///</summary>
            private uint esn;
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R222
            ///</summary>
            private IeCdmaLayer2Address_IMSI imsiValue;
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R213
            ///</summary>
            public uint ESN {
                get {
                    return this.esn;
                }
                internal set {
                    this.esn = value;
                }
            }
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R222
            ///</summary>
            public IeCdmaLayer2Address_IMSI imsi {
                get {
                    return this.imsiValue;
                }
                internal set {
                    this.imsiValue = value;
                }
            }
            
            ///<summary>
            ///Decodes the tag
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=
            ///</summary>
            ///<param name="frame">The data frame containing the data.</param>
            ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
            ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
                this.ESN = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                IeCdmaLayer2Address_IMSI imsi0;
                imsi0 = new IeCdmaLayer2Address_IMSI();
                imsi0.Decode(frame, cursor, context);
                this.imsi = imsi0;
            }
        }
        
        ///<summary>
        ///Optional Tag
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagTMSI {
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R237
            ///</summary>
            private IeCdmaLayer2Address_TMSI tmsiValue;
            
            ///<summary>
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R237
            ///</summary>
            public IeCdmaLayer2Address_TMSI tmsi {
                get {
                    return this.tmsiValue;
                }
                internal set {
                    this.tmsiValue = value;
                }
            }
            
            ///<summary>
            ///Decodes the tag
            ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=
            ///</summary>
            ///<param name="frame">The data frame containing the data.</param>
            ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
            ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
                IeCdmaLayer2Address_TMSI tmsi0;
                tmsi0 = new IeCdmaLayer2Address_TMSI();
                tmsi0.Decode(frame, cursor, context);
                this.tmsi = tmsi0;
            }
        }
    }
}
