using System;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///<para>UMTS UL Vocoder Version 2</para>
    ///<para>Messages</para>
    ///</summary>
    [MessageAttribute(MessageIdentity.QualcommUmtsUlVocoderVersion2)]
    [ParentMessageAttribute((ushort)(UmtsLogRecordCodes.QualcommUmtsUlVocoderVersion2), typeof(QualcommUmtsLogrecordMessage))]
    [System.ComponentModel.DisplayName(@"UMTS UL Vocoder Ver2")]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUmtsUlVocoderVersion2  : QualcommUmtsLogrecordMessage
    {

        private byte _VocoderMode;
        private TagAmr _OptionalAmr;
        private TagAmrWb _OptionalAmrWb;
        private TagEfrFr _OptionalEfrFr;
        private TagHalfRate _OptionalHalfRate;
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUmtsUlVocoderVersion2));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommUmtsUlVocoderVersion2(identity, data);
        }
        
        protected QualcommUmtsUlVocoderVersion2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        ///<summary>
        ///<para>Vocoder Mode :</para>
        ///<para>Type: Byte</para>
        ///<para>Scale: 1</para>
        ///<para>Offset: 0</para>
        ///<para>-------------------</para>
        ///<para>0 : AMR</para>
        ///<para>1 : 13_KBPS </para>
        ///<para>2 : FOR </para>
        ///<para>3 : AMR  </para>
        ///<para>4 : EFR_NB  </para>
        ///<para>5 : AMR_LP  </para>
        ///<para>6 : OHR  </para>
        ///<para>7 : HR  </para>
        ///<para>10 : WB  </para>
        ///<para>11 : AMR_WB_WB</para>
        ///</summary>
        public byte VocoderMode
        {
            get
            {
                return this._VocoderMode;
            }
            internal set
            {
                this._VocoderMode = value;
            }
        }
        ///<summary>
        ///<para>Optional AMR</para>
        ///<para>Optional: True</para>
        ///</summary>
        public TagAmr OptionalAmr
        {
            get
            {
                return this._OptionalAmr;
            }
            internal set
            {
                this._OptionalAmr = value;
            }

        }
        ///<summary>
        ///<para>Optional AMR WB</para>
        ///<para>Optional: True</para>
        ///</summary>
        public TagAmrWb OptionalAmrWb
        {
            get
            {
                return this._OptionalAmrWb;
            }
            internal set
            {
                this._OptionalAmrWb = value;
            }

        }
        ///<summary>
        ///<para>Optional EFR FR</para>
        ///<para>Optional: True</para>
        ///</summary>
        public TagEfrFr OptionalEfrFr
        {
            get
            {
                return this._OptionalEfrFr;
            }
            internal set
            {
                this._OptionalEfrFr = value;
            }

        }
        ///<summary>
        ///<para>Optional Half Rate</para>
        ///<para>Optional: True</para>
        ///</summary>
        public TagHalfRate OptionalHalfRate
        {
            get
            {
                return this._OptionalHalfRate;
            }
            internal set
            {
                this._OptionalHalfRate = value;
            }

        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Read VocoderMode (Type: Byte, Scale: 1)
            this.VocoderMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.VocoderMode == 3))
            {
                TagAmr _OptionalAmr = new TagAmr();
                _OptionalAmr.Decode(frame, cursor, context);
                this.OptionalAmr = _OptionalAmr;
            }
            else
            {
                if ((this.VocoderMode == 11))
                {
                    TagAmrWb _OptionalAmrWb = new TagAmrWb();
                    _OptionalAmrWb.Decode(frame, cursor, context);
                    this.OptionalAmrWb = _OptionalAmrWb;
                }
                else
                {
                    if (((this.VocoderMode == 5) 
                                || (this.VocoderMode == 4)))
                    {
                        TagEfrFr _OptionalEfrFr = new TagEfrFr();
                        _OptionalEfrFr.Decode(frame, cursor, context);
                        this.OptionalEfrFr = _OptionalEfrFr;
                    }
                    else
                    {
                        if ((this.VocoderMode == 7))
                        {
                            TagHalfRate _OptionalHalfRate = new TagHalfRate();
                            _OptionalHalfRate.Decode(frame, cursor, context);
                            this.OptionalHalfRate = _OptionalHalfRate;
                        }
                    }
                }
            }
        }

        ///<summary>
        ///<para>Optional AMR</para>
        ///<para>Optional: True</para>
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagAmr
        {
            private FrameRateAmr _FrameRate;
            private FrameTypeAmrTx _FrameType;
            ///<summary>
            ///<para>Frame Rate :</para>
            ///<para>Type: Octet</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///<para>-------------------</para>
            ///<para>0:0/12.2k</para>
            ///<para>1:0/7.95k</para>
            ///<para>2:0/7.4k</para>
            ///<para>3:0/6.7k</para>
            ///<para>4:0/5.9k</para>
            ///<para>5:0/5.15k</para>
            ///<para>6:0/4.75k</para>
            ///<para>7:0/SID_DTX</para>
            ///<para>8:1/Invalad</para>
            ///<para>9:1/12.2k</para>
            ///<para>10:1/7.95k</para>
            ///<para>11:1/7.4k</para>
            ///<para>12:1/6.7k</para>
            ///<para>13:1/5.9k</para>
            ///<para>14:1/5.15k</para>
            ///<para>15:1/4.75k</para>
            ///</summary>
            public FrameRateAmr FrameRate
            {
                get
                {
                    return this._FrameRate;
                }
                internal set
                {
                    this._FrameRate = value;
                }
            }
            ///<summary>
            ///<para>Frame Type :</para>
            ///<para>Type: Octet</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///<para>-------------------</para>
            ///<para>0 : AMR_SPEECH_GOOD</para>
            ///<para>1 : AMR_SPEECH_DEGRADED</para>
            ///<para>2 : AMR_ONSET</para>
            ///<para>3 : AMR_SPEECH_BAD</para>
            ///<para>4 : AMR_SID_FIRST</para>
            ///<para>5 : AMR_SID_UPDATE</para>
            ///<para>6 : AMR_SID_BAD</para>
            ///<para>7 : AMR_NO_DATA</para>
            ///</summary>
            public FrameTypeAmrTx FrameType
            {
                get
                {
                    return this._FrameType;
                }
                internal set
                {
                    this._FrameType = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {
                UInt32 FrameRate_Raw = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.FrameRate = ((FrameRateAmr)(FrameRate_Raw));
                UInt32 FrameType_Raw = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.FrameType = ((FrameTypeAmrTx)(FrameType_Raw));
            }
        }
        ///<summary>
        ///<para>Optional AMR WB</para>
        ///<para>Optional: True</para>
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagAmrWb
        {
            private FrameRateAmrWb _FrameRate;
            private FrameTypeAmrTx _FrameType;
            ///<summary>
            ///<para>Frame Rate :</para>
            ///<para>Type: Octet</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///<para>-------------------</para>
            ///<para>0:0/23.85k</para>
            ///<para>1:0/12.65k</para>
            ///<para>2:0/8.85k</para>
            ///<para>3:0/6.6k</para>
            ///<para>4:0/SID_DTX</para>
            ///<para>8:1/Invaild</para>
            ///<para>9:1/23.85k</para>
            ///<para>10:1/12.65k</para>
            ///<para>11:1/8.85k</para>
            ///<para>12:1/6.6k</para>
            ///</summary>
            public FrameRateAmrWb FrameRate
            {
                get
                {
                    return this._FrameRate;
                }
                internal set
                {
                    this._FrameRate = value;
                }
            }
            ///<summary>
            ///<para>Frame Type :</para>
            ///<para>Type: Octet</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///<para>-------------------</para>
            ///<para>0 : AMR_SPEECH_GOOD</para>
            ///<para>1 : AMR_SPEECH_DEGRADED</para>
            ///<para>2 : AMR_ONSET</para>
            ///<para>3 : AMR_SPEECH_BAD</para>
            ///<para>4 : AMR_SID_FIRST</para>
            ///<para>5 : AMR_SID_UPDATE</para>
            ///<para>6 : AMR_SID_BAD</para>
            ///<para>7 : AMR_NO_DATA</para>
            ///</summary>
            public FrameTypeAmrTx FrameType
            {
                get
                {
                    return this._FrameType;
                }
                internal set
                {
                    this._FrameType = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {
                UInt32 FrameRate_Raw = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.FrameRate = ((FrameRateAmrWb)(FrameRate_Raw));
                UInt32 FrameType_Raw = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.FrameType = ((FrameTypeAmrTx)(FrameType_Raw));
            }
        }
        ///<summary>
        ///<para>Optional EFR FR</para>
        ///<para>Optional: True</para>
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagEfrFr
        {
            private byte _EFR_FR_FrameType;
            ///<summary>
            ///<para>EFR_FR_FrameType</para>
            ///<para>Type: Byte</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///</summary>
            public byte EFR_FR_FrameType
            {
                get
                {
                    return this._EFR_FR_FrameType;
                }
                internal set
                {
                    this._EFR_FR_FrameType = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {
                cursor.Move(7);
                // Read EFR_FR_FrameType (Type: Byte, Scale: 1)
                this.EFR_FR_FrameType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(8);
            }
        }
        ///<summary>
        ///<para>Optional Half Rate</para>
        ///<para>Optional: True</para>
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagHalfRate
        {
            private byte _HRFrameTypeUL;
            private byte _HRStatusFlag1;
            private byte _HRStatusFlag2;
            ///<summary>
            ///<para>HRFrameTypeUL	</para>
            ///<para>Type: Byte</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///<para>-------------------</para>
            ///<para>0 : GOOD SPEECH FRAMES</para>
            ///<para>1: DEGRADED SPEECH FRAMES</para>
            ///<para>2: INVALID SPEECH FRAMES</para>
            ///<para>3: OP_SID_FRAME</para>
            ///<para>4: Not USED</para>
            ///<para>7: No data (GSM)</para>
            ///</summary>
            public byte HRFrameTypeUL
            {
                get
                {
                    return this._HRFrameTypeUL;
                }
                internal set
                {
                    this._HRFrameTypeUL = value;
                }
            }
            ///<summary>
            ///<para>HRStatusFlag1</para>
            ///<para>Type: Byte</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///</summary>
            public byte HRStatusFlag1
            {
                get
                {
                    return this._HRStatusFlag1;
                }
                internal set
                {
                    this._HRStatusFlag1 = value;
                }
            }
            ///<summary>
            ///<para>HRStatusFlag2</para>
            ///<para>Type: Byte</para>
            ///<para>Scale: 1</para>
            ///<para>Offset: 0</para>
            ///</summary>
            public byte HRStatusFlag2
            {
                get
                {
                    return this._HRStatusFlag2;
                }
                internal set
                {
                    this._HRStatusFlag2 = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {
                cursor.Move(3);
                // Read HRFrameTypeUL (Type: Byte, Scale: 1)
                this.HRFrameTypeUL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // Read HRStatusFlag1 (Type: Byte, Scale: 1)
                this.HRStatusFlag1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(1);
                // Read HRStatusFlag2 (Type: Byte, Scale: 1)
                this.HRStatusFlag2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(7);
            }
        }
    }
}
