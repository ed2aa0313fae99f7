namespace NORRIRA.Decoder.Messages.Qualcomm
{
   using System;
   using NORRIRA.Core;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.IdentityRepository;
   using NORRIRA.DataModel;
   using System.ComponentModel;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [MessageAttribute(MessageIdentity.QualcommLteGmTxReport)]
   [ParentMessageAttribute(45421, typeof(QualcommLteLogrecordMessage))]
   [DisplayName("ML1 GM Tx Report")]
   public class QualcommLteGmTxReport : QualcommLteLogrecordMessage
   {
      private byte _Version;
      private TagVersionLtEq8 _OptionalVersionLtEq8;

      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommLteGmTxReport));
      }


      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return (new QualcommLteGmTxReport(identity, data));
      }


      protected QualcommLteGmTxReport(MessageIdentity identity, Frame data) : base(identity, data)
      {
      }

      public byte Version
      {
         get
         {
            return _Version;
         }
         internal set
         {
            _Version = value;
         }
      }

      public TagVersionLtEq8 OptionalVersionLtEq8
      {
         get
         {
            return _OptionalVersionLtEq8;
         }
         internal set
         {
            _OptionalVersionLtEq8 = value;
         }
      }

      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         if ((this.Version < 2) || (this.Version > 8))
         {
            context.AddRangeFaultWarning("Version", Version, "MTD_PRIMARY_LOGGING_REV_LTEQ_8", cursor.BitPosition - 8, cursor.BitPosition-1);
         }
         if ((this.Version <= 8))
         {
            TagVersionLtEq8 optionalVersionLtEq8 = new TagVersionLtEq8();
            optionalVersionLtEq8.Decode(frame, cursor, context, Version);
            OptionalVersionLtEq8 = optionalVersionLtEq8;
         }
      }




      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersionLtEq8
      {
         private byte _NumberOfRecords;
         private TagGt2Lt8 _OptionalGt2Lt8;
         private TagVer7or8 _OptionalVer7or8;

         public byte NumberOfRecords
         {
            get
            {
               return _NumberOfRecords;
            }
            internal set
            {
               _NumberOfRecords = value;
            }
         }

         public TagGt2Lt8 OptionalGt2Lt8
         {
            get
            {
               return _OptionalGt2Lt8;
            }
            internal set
            {
               _OptionalGt2Lt8 = value;
            }
         }

         public TagVer7or8 OptionalVer7or8
         {
            get
            {
               return _OptionalVer7or8;
            }
            internal set
            {
               _OptionalVer7or8 = value;
            }
         }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
         {
            cursor.Move(16);
            this.NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfRecords > 20)
               context.AddRangeFaultWarning("NumberOfRecord", NumberOfRecords, "max NumberOfrecord exceeds", cursor.BitPosition - 8, cursor.BitPosition-1);
            if (Version > 2 && Version < 7)
            {
               TagGt2Lt8 optionalGt2Lt8 = new TagGt2Lt8();
               optionalGt2Lt8.Decode(frame, cursor, context, NumberOfRecords);
               OptionalGt2Lt8 = optionalGt2Lt8;
            }
            else if (Version == 7 || Version == 8)
            {
               TagVer7or8 optionalVer7or8 = new TagVer7or8();
               optionalVer7or8.Decode(frame, cursor, context, NumberOfRecords, Version);
               OptionalVer7or8 = optionalVer7or8;
            }
         }


         [Serializable]
         [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class TagGt2Lt8
         {
            private System.Collections.ObjectModel.ReadOnlyCollection<RecordElement> m_record;

            public System.Collections.ObjectModel.ReadOnlyCollection<RecordElement> Record
            {
               get
               {
                  if ((m_record == null))
                  {
                     m_record = new System.Collections.ObjectModel.ReadOnlyCollection<RecordElement>(new List<RecordElement>());
                  }
                  return m_record;
               }
               internal set
               {
                  m_record = value;
               }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfRecords)
            {
               if (NumberOfRecords > 20)
               {
                  NumberOfRecords = 20;
               }

               List<RecordElement> record = new List<RecordElement>(NumberOfRecords);
               for (int index = 0; (index < NumberOfRecords && index < 20); index++)
               {
                  RecordElement element = new RecordElement();
                  element.Decode(frame, cursor, context);
                  record.Add(element);
               }
               this.Record = new ReadOnlyCollection<RecordElement>(record);
            }
            

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordElement
            {
               private byte _ChannelType;
               private ushort _TxSfn;
               private byte _TxSubFn;
               private TagPuschHeader _OptionalPuschHeader;
               private TagPucchHeader _OptionalPucchHeader;
               private TagPusch _OptionalPusch;
               private TagPucch _OptionalPucch;

               public byte ChannelType
               {
                  get
                  {
                     return _ChannelType;
                  }
                  internal set
                  {
                     _ChannelType = value;
                  }
               }

               public ushort TxSfn
               {
                  get
                  {
                     return _TxSfn;
                  }
                  internal set
                  {
                     _TxSfn = value;
                  }
               }

               public byte TxSubFn
               {
                  get
                  {
                     return _TxSubFn;
                  }
                  internal set
                  {
                     _TxSubFn = value;
                  }
               }

               public TagPuschHeader OptionalPuschHeader
               {
                  get
                  {
                     return _OptionalPuschHeader;
                  }
                  internal set
                  {
                     _OptionalPuschHeader = value;
                  }
               }

               public TagPucchHeader OptionalPucchHeader
               {
                  get
                  {
                     return _OptionalPucchHeader;
                  }
                  internal set
                  {
                     _OptionalPucchHeader = value;
                  }
               }

               public TagPusch OptionalPusch
               {
                  get
                  {
                     return _OptionalPusch;
                  }
                  internal set
                  {
                     _OptionalPusch = value;
                  }
               }

               public TagPucch OptionalPucch
               {
                  get
                  {
                     return _OptionalPucch;
                  }
                  internal set
                  {
                     _OptionalPucch = value;
                  }
               }

               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
               {
                  uint header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                  byte[] byte_stream = new byte[4];
                  Cursor hdr_cursor = new ReverseCursor(32, true);
                  byte_stream[0] = (byte)((header >> 24) & 0xFF);
                  byte_stream[1] = (byte)((header >> 16) & 0xFF);
                  byte_stream[2] = (byte)((header >> 8) & 0xFF);
                  byte_stream[3] = (byte)((header) & 0xFF);

                  ChannelType = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                  TxSfn = (ushort)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 10);
                  TxSubFn = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);

                  if (this.ChannelType == 1)
                  {
                     TagPuschHeader puschheader = new TagPuschHeader();
                     puschheader.Decode(new DataFrame(byte_stream, byte_stream.Length), hdr_cursor, context);
                     OptionalPuschHeader = puschheader;
                  }
                  else
                  {
                     TagPucchHeader pucchheader = new TagPucchHeader();
                     pucchheader.Decode(new DataFrame(byte_stream, byte_stream.Length), hdr_cursor, context);
                     OptionalPucchHeader = pucchheader;
                  }
                  if (this.ChannelType == 1)
                  {
                     TagPusch pusch = new TagPusch();
                     pusch.Decode(frame, cursor, context);
                     OptionalPusch = pusch;
                  }
                  else
                  {
                     TagPucch pucch = new TagPucch();
                     pucch.Decode(frame, cursor, context);
                     OptionalPucch = pucch;
                  }
               }

               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPuschHeader
               {
                  private ushort _TBSize;
                  private Present _CSFPresentFlag;
                  private UlAckNackPresent _UlAckNackPresent;

                  public ushort TBSize
                  {
                     get
                     {
                        return _TBSize;
                     }
                     internal set
                     {
                        _TBSize = value;
                     }
                  }

                  public Present CSFPresentFlag
                  {
                     get
                     {
                        return _CSFPresentFlag;
                     }
                     internal set
                     {
                        _CSFPresentFlag = value;
                     }
                  }

                  public UlAckNackPresent UlAckNackPresent
                  {
                     get
                     {
                        return _UlAckNackPresent;
                     }
                     internal set
                     {
                        _UlAckNackPresent = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     this.TBSize = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                     Int32 temp_CSFPresentFlag = (Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1));
                     CSFPresentFlag = (Present)temp_CSFPresentFlag;
                     Int32 temp_UlAckNackPresent = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 2);
                     UlAckNackPresent = (UlAckNackPresent)temp_UlAckNackPresent;
                  }
               }

               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPucchHeader
               {
                  private SByte _TotalTxPower;

                  public SByte TotalTxPower
                  {
                     get
                     {
                        return _TotalTxPower;
                     }
                     internal set
                     {
                        _TotalTxPower = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     this.TotalTxPower = (SByte)DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                     cursor.Move(9);
                  }
               }

               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPusch
               {
                  private AckNackReportingMode _AckNackReportingMode;
                  private byte _NumberOfBundledSubFrames;
                  private byte _EndOfBundling;
                  private SByte _TotalTxPower;
                  private UInt16 _BetaPusch;
                  private byte _CyclicShiftDrms;
                  private byte _ResourceBlockStart;
                  private byte _RedundancyVersion;
                  private byte _AckNackLength;
                  private ModulationType _ModulationType;
                  private byte _NumberOfRBs;
                  private byte _RetransmissionIndex;
                  private byte _HarqId;
                  private EnabledBit _FrequencyHoppingFlag;
                  private byte _HarqAckOffsetIndex;

                  private byte _CqiOffsetIndex;
                  private byte _RiOffsetIndex;

                  private byte _PuschHoppingPayload;
                  private Present _SrsPresentFlag;
                  private byte _SrsUeCellSpecific;
                  private byte _NDrmrs;
                  private byte _NumAntenna;

                  public AckNackReportingMode AckNackReportingMode
                  {
                     get
                     {
                        return _AckNackReportingMode;
                     }
                     internal set
                     {
                        _AckNackReportingMode = value;
                     }
                  }

                  public byte NumberOfBundledSubFrames
                  {
                     get
                     {
                        return _NumberOfBundledSubFrames;
                     }
                     internal set
                     {
                        _NumberOfBundledSubFrames = value;
                     }
                  }

                  public byte EndOfBundling
                  {
                     get
                     {
                        return _EndOfBundling;
                     }
                     internal set
                     {
                        _EndOfBundling = value;
                     }
                  }

                  public SByte TotalTxPower
                  {
                     get
                     {
                        return _TotalTxPower;
                     }
                     internal set
                     {
                        _TotalTxPower = value;
                     }
                  }

                  public UInt16 BetaPusch
                  {
                     get
                     {
                        return _BetaPusch;
                     }
                     internal set
                     {
                        _BetaPusch = value;
                     }
                  }

                  public byte CyclicShiftDrms
                  {
                     get
                     {
                        return _CyclicShiftDrms;
                     }
                     internal set
                     {
                        _CyclicShiftDrms = value;
                     }
                  }

                  public byte ResourceBlockStart
                  {
                     get
                     {
                        return _ResourceBlockStart;
                     }
                     internal set
                     {
                        _ResourceBlockStart = value;
                     }
                  }

                  public byte RedundancyVersion
                  {
                     get
                     {
                        return _RedundancyVersion;
                     }
                     internal set
                     {
                        _RedundancyVersion = value;
                     }
                  }

                  public byte AckNackLength
                  {
                     get
                     {
                        return _AckNackLength;
                     }
                     internal set
                     {
                        _AckNackLength = value;
                     }
                  }

                  public ModulationType ModulationType
                  {
                     get
                     {
                        return _ModulationType;
                     }
                     internal set
                     {
                        _ModulationType = value;
                     }
                  }

                  public byte NumberOfRBs
                  {
                     get
                     {
                        return _NumberOfRBs;
                     }
                     internal set
                     {
                        _NumberOfRBs = value;
                     }
                  }

                  public byte RetransmissionIndex
                  {
                     get
                     {
                        return _RetransmissionIndex;
                     }
                     internal set
                     {
                        _RetransmissionIndex = value;
                     }
                  }

                  public byte HarqId
                  {
                     get
                     {
                        return _HarqId;
                     }
                     internal set
                     {
                        _HarqId = value;
                     }
                  }

                  public EnabledBit FrequencyHoppingFlag
                  {
                     get
                     {
                        return _FrequencyHoppingFlag;
                     }
                     internal set
                     {
                        _FrequencyHoppingFlag = value;
                     }
                  }

                  public byte HarqAckOffsetIndex
                  {
                     get
                     {
                        return _HarqAckOffsetIndex;
                     }
                     internal set
                     {
                        _HarqAckOffsetIndex = value;
                     }
                  }

                  public byte CqiOffsetIndex
                  {
                     get
                     {
                        return _CqiOffsetIndex;
                     }
                     internal set
                     {
                        _CqiOffsetIndex = value;
                     }
                  }

                  public byte RiOffsetIndex
                  {
                     get
                     {
                        return _RiOffsetIndex;
                     }
                     internal set
                     {
                        _RiOffsetIndex = value;
                     }
                  }

                  public byte PuschHoppingPayload
                  {
                     get
                     {
                        return _PuschHoppingPayload;
                     }
                     internal set
                     {
                        _PuschHoppingPayload = value;
                     }
                  }

                  public Present SrsPresentFlag
                  {
                     get
                     {
                        return _SrsPresentFlag;
                     }
                     internal set
                     {
                        _SrsPresentFlag = value;
                     }
                  }

                  public byte SrsUeCellSpecific
                  {
                     get
                     {
                        return _SrsUeCellSpecific;
                     }
                     internal set
                     {
                        _SrsUeCellSpecific = value;
                     }
                  }

                  public byte NDrmrs
                  {
                     get
                     {
                        return _NDrmrs;
                     }
                     internal set
                     {
                        _NDrmrs = value;
                     }
                  }

                  public byte NumAntenna
                  {
                     get
                     {
                        return _NumAntenna;
                     }
                     internal set
                     {
                        _NumAntenna = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     uint header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte[] byte_stream = new byte[4];
                     Cursor hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     int temp_AckNackReportingMode = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     AckNackReportingMode = (AckNackReportingMode)temp_AckNackReportingMode;
                     NumberOfBundledSubFrames = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     EndOfBundling = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     TotalTxPower = (SByte)DataBitConverter.ToSByteBigEndian(new Data(byte_stream), hdr_cursor);
                     BetaPusch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 11);
                     CyclicShiftDrms = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     ResourceBlockStart = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 7);
                     RedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     AckNackLength = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     int temp_ModulationType = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     ModulationType = (ModulationType)temp_ModulationType;
                     NumberOfRBs = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 7);
                     RetransmissionIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 5);
                     HarqId = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     Int32 temp_FrequencyHoppingFlag = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     FrequencyHoppingFlag = (EnabledBit)temp_FrequencyHoppingFlag;
                     hdr_cursor.Move(3);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);

                     HarqAckOffsetIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     CqiOffsetIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     RiOffsetIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     PuschHoppingPayload = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     Int32 temp_SrsPresentFlag = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     SrsPresentFlag = (Present)temp_SrsPresentFlag;
                     SrsUeCellSpecific = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     NDrmrs = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     NumAntenna = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     hdr_cursor.Move(11);
                     cursor.Move(32);
                  }
               }

               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPucch
               {
                  private System.Collections.ObjectModel.ReadOnlyCollection<PucchRecordElement> m_pucchRecord;
                  private UInt16 _BetaPucch;
                  private UlAckNackPresent _UlAckNackPresent;
                  private AckNackReportingMode _AckNackReportingMode;
                  private byte _AckNackLength;
                  private UInt16 _N1Pucch;
                  private byte _NumberOfN1Pucch;
                  private UInt16 _N2Pucch;
                  private Present _SchedulingRequestPresent;
                  private byte _TempRntiAckFlag;
                  private Present _SrsPresentFlag;
                  private byte _SrsUeCellSpecific;
                  private Present _Csfpresent;

                  public UInt16 BetaPucch
                  {
                     get
                     {
                        return _BetaPucch;
                     }
                     internal set
                     {
                        _BetaPucch = value;
                     }
                  }

                  public UlAckNackPresent UlAckNackPresent
                  {
                     get
                     {
                        return _UlAckNackPresent;
                     }
                     internal set
                     {
                        _UlAckNackPresent = value;
                     }
                  }

                  public AckNackReportingMode AckNackReportingMode
                  {
                     get
                     {
                        return _AckNackReportingMode;
                     }
                     internal set
                     {
                        _AckNackReportingMode = value;
                     }
                  }

                  public byte AckNackLength
                  {
                     get
                     {
                        return _AckNackLength;
                     }
                     internal set
                     {
                        _AckNackLength = value;
                     }
                  }

                  public UInt16 N1Pucch
                  {
                     get
                     {
                        return _N1Pucch;
                     }
                     internal set
                     {
                        _N1Pucch = value;
                     }
                  }

                  public byte NumberOfN1Pucch
                  {
                     get
                     {
                        return _NumberOfN1Pucch;
                     }
                     internal set
                     {
                        _NumberOfN1Pucch = value;
                     }
                  }

                  public System.Collections.ObjectModel.ReadOnlyCollection<PucchRecordElement> PucchRecord
                  {
                     get
                     {
                        if ((m_pucchRecord == null))
                        {
                           m_pucchRecord = new System.Collections.ObjectModel.ReadOnlyCollection<PucchRecordElement>(new List<PucchRecordElement>());
                        }
                        return m_pucchRecord;
                     }
                     internal set
                     {
                        m_pucchRecord = value;
                     }
                  }

                  public UInt16 N2Pucch
                  {
                     get
                     {
                        return _N2Pucch;
                     }
                     internal set
                     {
                        _N2Pucch = value;
                     }
                  }

                  public Present SchedulingRequestPresent
                  {
                     get
                     {
                        return _SchedulingRequestPresent;
                     }
                     internal set
                     {
                        _SchedulingRequestPresent = value;
                     }
                  }

                  public byte TempRntiAckFlag
                  {
                     get
                     {
                        return _TempRntiAckFlag;
                     }
                     internal set
                     {
                        _TempRntiAckFlag = value;
                     }
                  }

                  public Present SrsPresentFlag
                  {
                     get
                     {
                        return _SrsPresentFlag;
                     }
                     internal set
                     {
                        _SrsPresentFlag = value;
                     }
                  }

                  public byte SrsUeCellSpecific
                  {
                     get
                     {
                        return _SrsUeCellSpecific;
                     }
                     internal set
                     {
                        _SrsUeCellSpecific = value;
                     }
                  }

                  public Present Csfpresent
                  {
                     get
                     {
                        return _Csfpresent;
                     }
                     internal set
                     {
                        _Csfpresent = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     uint header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte[] byte_stream = new byte[4];
                     Cursor hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     BetaPucch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 11);

                     Int32 temp_UlAckNackPresent = (Int32)(DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2));
                     UlAckNackPresent = (UlAckNackPresent)temp_UlAckNackPresent;
                     Int32 temp_AckNackReportingMode = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     this.AckNackReportingMode = (AckNackReportingMode)temp_AckNackReportingMode;
                     AckNackLength = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     N1Pucch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 12);
                     NumberOfN1Pucch = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     if (NumberOfN1Pucch > 4)
                     {
                        context.AddRangeFaultWarning("NumberOfN1Pucch", NumberOfN1Pucch, "max NumberOfN1Pucch exceeds", cursor.BitPosition - 3, cursor.BitPosition-1);
                     }
                     List<PucchRecordElement> pucchRecord = new List<PucchRecordElement>(4);
                     for (int nLoop = 0; (nLoop < 4); nLoop++)
                     {
                        PucchRecordElement element = new PucchRecordElement();
                        element.Decode(frame, cursor, context);
                        pucchRecord.Add(element);
                     }
                     PucchRecord = new ReadOnlyCollection<PucchRecordElement>(pucchRecord);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);

                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     N2Pucch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 10);
                     Int32 temp_SchedulingRequestPresent = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     SchedulingRequestPresent = (Present)temp_SchedulingRequestPresent;
                     TempRntiAckFlag = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     Int32 temp_SrsPresentFlag = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     SrsPresentFlag = (Present)temp_SrsPresentFlag;
                     SrsUeCellSpecific = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     Int32 temp_CSFPresentFlag = (Int32)(DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1));
                     Csfpresent = (Present)temp_CSFPresentFlag;
                     hdr_cursor.Move(17);
                  }


                  [Serializable]
                  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class PucchRecordElement
                  {
                     private UInt16 _N1PucchI;

                     public UInt16 N1PucchI
                     {
                        get
                        {
                           return _N1PucchI;
                        }
                        internal set
                        {
                           _N1PucchI = value;
                        }
                     }

                     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                     {
                        UInt16 header2 = (UInt16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        byte[] byte_stream2 = new byte[2];
                        Cursor hdr_cursor2 = new ReverseCursor(16, true);
                        byte_stream2[0] = (byte)((header2 >> 8) & 0xFF);
                        byte_stream2[1] = (byte)((header2) & 0xFF);

                        this.N1PucchI = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream2, hdr_cursor2, 12);
                        hdr_cursor2.Move(4);
                     }
                  }
               }
            }
         }

         [Serializable]
         [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class TagVer7or8
         {
            private System.Collections.ObjectModel.ReadOnlyCollection<RecordElement> _record;

            public System.Collections.ObjectModel.ReadOnlyCollection<RecordElement> Record
            {
               get
               {
                  if ((this._record == null))
                  {
                     this._record = new System.Collections.ObjectModel.ReadOnlyCollection<RecordElement>(new List<RecordElement>());
                  }
                  return this._record;
               }
               internal set
               {
                  this._record = value;
               }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfRecords, byte Version)
            {
               int Count;
               if (NumberOfRecords > 20)
               {
                  Count = 20;
               }
               else
               {
                  Count = NumberOfRecords;
               }

               List<RecordElement> record = new List<RecordElement>(Count);
               int i = 0;
               while (i < Count && i < NumberOfRecords)
               {
                  RecordElement element = new RecordElement();
                  element.Decode(frame, cursor, context, Version);
                  record.Add(element);
                  i++;
               }
               this.Record = new ReadOnlyCollection<RecordElement>(record);
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordElement
            {
               private byte _ChannelType;
               private ushort _TxSfn;
               private byte _TxSubFn;
               private TagPuschHeader _OptionalPuschHeader;
               private TagPucchHeader _OptionalPucchHeader;
               private TagPusch _OptionalPusch;
               private TagPucch _OptionalPucch;

               public byte ChannelType
               {
                  get
                  {
                     return _ChannelType;
                  }
                  internal set
                  {
                     _ChannelType = value;
                  }
               }

               public ushort TxSfn
               {
                  get
                  {
                     return _TxSfn;
                  }
                  internal set
                  {
                     _TxSfn = value;
                  }
               }

               public byte TxSubFn
               {
                  get
                  {
                     return _TxSubFn;
                  }
                  internal set
                  {
                     _TxSubFn = value;
                  }
               }

               public TagPuschHeader OptionalPuschHeader
               {
                  get
                  {
                     return _OptionalPuschHeader;
                  }
                  internal set
                  {
                     _OptionalPuschHeader = value;
                  }
               }

               public TagPucchHeader OptionalPucchHeader
               {
                  get
                  {
                     return _OptionalPucchHeader;
                  }
                  internal set
                  {
                     _OptionalPucchHeader = value;
                  }
               }

               public TagPusch OptionalPusch
               {
                  get
                  {
                     return _OptionalPusch;
                  }
                  internal set
                  {
                     _OptionalPusch = value;
                  }
               }

               public TagPucch OptionalPucch
               {
                  get
                  {
                     return _OptionalPucch;
                  }
                  internal set
                  {
                     _OptionalPucch = value;
                  }
               }

               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
               {
                  uint header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                  byte[] byte_stream = new byte[4];
                  Cursor hdr_cursor = new ReverseCursor(32, true);
                  byte_stream[0] = (byte)((header >> 24) & 0xFF);
                  byte_stream[1] = (byte)((header >> 16) & 0xFF);
                  byte_stream[2] = (byte)((header >> 8) & 0xFF);
                  byte_stream[3] = (byte)((header) & 0xFF);

                  ChannelType = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                  TxSfn = (ushort)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 10);
                  TxSubFn = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);

                  if (this.ChannelType == 1)
                  {
                     TagPuschHeader puschheader = new TagPuschHeader();
                     puschheader.Decode(new DataFrame(byte_stream, byte_stream.Length), hdr_cursor, context);
                     OptionalPuschHeader = puschheader;
                  }
                  else
                  {
                     TagPucchHeader pucchheader = new TagPucchHeader();
                     pucchheader.Decode(new DataFrame(byte_stream, byte_stream.Length), hdr_cursor, context);
                     OptionalPucchHeader = pucchheader;
                  }

                  if (this.ChannelType == 1)
                  {
                     TagPusch pusch = new TagPusch();
                     pusch.Decode(frame, cursor, context, Version);
                     OptionalPusch = pusch;
                  }
                  else
                  {
                     TagPucch pucch = new TagPucch();
                     pucch.Decode(frame, cursor, context);
                     OptionalPucch = pucch;
                  }
               }


               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPuschHeader
               {
                  private ushort _TBSize;
                  private Present _CSFPresentFlag;
                  private UlAckNackPresent _UlAckNackPresent;

                  public ushort TBSize
                  {
                     get
                     {
                        return _TBSize;
                     }
                     internal set
                     {
                        _TBSize = value;
                     }
                  }

                  public Present CSFPresentFlag
                  {
                     get
                     {
                        return _CSFPresentFlag;
                     }
                     internal set
                     {
                        _CSFPresentFlag = value;
                     }
                  }

                  public UlAckNackPresent UlAckNackPresentFlag
                  {
                     get
                     {
                        return _UlAckNackPresent;
                     }
                     internal set
                     {
                        _UlAckNackPresent = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     this.TBSize = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);

                     Int32 temp_CSFPresentFlag = (Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1));
                     CSFPresentFlag = (Present)temp_CSFPresentFlag;

                     Int32 temp_UlAckNackPresent = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 2);
                     UlAckNackPresentFlag = (UlAckNackPresent)temp_UlAckNackPresent;
                  }
               }

               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPucchHeader
               {
                  private SByte _TotalTxPower;
                  private UlAckNackPresent _UlAckNackPresent;
                  private byte _CaModeEnabled;
                  private AckNackReportingMode3Bit _AckNackReportingMode3Bit;
                  private byte _AckNackLength;

                  public SByte TotalTxPower
                  {
                     get
                     {
                        return _TotalTxPower;
                     }
                     internal set
                     {
                        _TotalTxPower = value;
                     }
                  }

                  public UlAckNackPresent UlAckNackPresent
                  {
                     get
                     {
                        return _UlAckNackPresent;
                     }
                     internal set
                     {
                        _UlAckNackPresent = value;
                     }
                  }

                  public byte CaModeEnabled
                  {
                     get
                     {
                        return _CaModeEnabled;
                     }
                     internal set
                     {
                        _CaModeEnabled = value;
                     }
                  }

                  public AckNackReportingMode3Bit AckNackReportingMode3Bit
                  {
                     get
                     {
                        return _AckNackReportingMode3Bit;
                     }
                     internal set
                     {
                        _AckNackReportingMode3Bit = value;
                     }
                  }

                  public byte AckNackLength
                  {
                     get
                     {
                        return _AckNackLength;
                     }
                     internal set
                     {
                        _AckNackLength = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     TotalTxPower = (SByte)DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                     Int32 temp_UlAckNackPresent = (Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                     UlAckNackPresent = (UlAckNackPresent)temp_UlAckNackPresent;
                     CaModeEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                     Int32 temp_AckNackReportingMode3Bit = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 3);
                     AckNackReportingMode3Bit = (AckNackReportingMode3Bit)temp_AckNackReportingMode3Bit;
                     AckNackLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                     cursor.Move(1);
                  }
               }

               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPusch
               {
                  private byte _CaModeEnabled;
                  private AckNackReportingMode3Bit _AckNackReportingMode3Bit;
                  private UInt16 _PCellAckSendMask;
                  private UInt16 _SCell1AckSendMask;
                  private UInt16 _SCell2AckSendMask;
                  private byte _UlGrantPresent;
                  private byte? _OptionalWUlDai;
                  private byte _NumberOfBundledSubFrames;
                  private byte _EndOfBundling;
                  private byte _AckNackLength;
                  private UInt16 _BetaPusch;
                  private SByte _TotalTxPower;
                  private byte _CyclicShiftDrms;
                  private byte _ResourceBlockStart;
                  private byte _RedundancyVersion;
                  private ModulationType _ModulationType;
                  private byte _NumberOfRBs;
                  private byte _HarqId;
                  private byte _RetransmissionIndex;
                  private EnabledBit _FrequencyHoppingFlag;
                  private byte _HarqAckOffsetIndex;
                  private byte _CqiOffsetIndex;
                  private byte _RiOffsetIndex;
                  private byte _PuschHoppingPayload;
                  private Present _SrsPresentFlag;
                  private byte _SrsUeCellSpecific;
                  private byte _NDrmrs;
                  private byte _NumAntenna;
                  private byte _TtiBundleIndex;
                  private byte _EibBundleIndex;
                  private byte? _OptionalMcsIndex;

                  public byte CaModeEnabled
                  {
                     get
                     {
                        return _CaModeEnabled;
                     }
                     internal set
                     {
                        _CaModeEnabled = value;
                     }
                  }

                  public AckNackReportingMode3Bit AckNackReportingMode3Bit
                  {
                     get
                     {
                        return _AckNackReportingMode3Bit;
                     }
                     internal set
                     {
                        _AckNackReportingMode3Bit = value;
                     }
                  }

                  public UInt16 PCellAckSendMask
                  {
                     get
                     {
                        return _PCellAckSendMask;
                     }
                     internal set
                     {
                        _PCellAckSendMask = value;
                     }
                  }

                  public UInt16 SCell1AckSendMask
                  {
                     get
                     {
                        return _SCell1AckSendMask;
                     }
                     internal set
                     {
                        _SCell1AckSendMask = value;
                     }
                  }

                  public UInt16 SCell2AckSendMask
                  {
                     get
                     {
                        return _SCell2AckSendMask;
                     }
                     internal set
                     {
                        _SCell2AckSendMask = value;
                     }
                  }

                  public byte UlGrantPresent
                  {
                     get
                     {
                        return _UlGrantPresent;
                     }
                     internal set
                     {
                        _UlGrantPresent = value;
                     }
                  }

                  public byte? OptionalWUlDai
                  {
                     get
                     {
                        return _OptionalWUlDai;
                     }
                     internal set
                     {
                        _OptionalWUlDai = value;
                     }
                  }

                  public byte NumberOfBundledSubFrames
                  {
                     get
                     {
                        return _NumberOfBundledSubFrames;
                     }
                     internal set
                     {
                        _NumberOfBundledSubFrames = value;
                     }
                  }

                  public byte EndOfBundling
                  {
                     get
                     {
                        return _EndOfBundling;
                     }
                     internal set
                     {
                        _EndOfBundling = value;
                     }
                  }

                  public byte AckNackLength
                  {
                     get
                     {
                        return _AckNackLength;
                     }
                     internal set
                     {
                        _AckNackLength = value;
                     }
                  }

                  public UInt16 BetaPusch
                  {
                     get
                     {
                        return _BetaPusch;
                     }
                     internal set
                     {
                        _BetaPusch = value;
                     }
                  }

                  public SByte TotalTxPower
                  {
                     get
                     {
                        return _TotalTxPower;
                     }
                     internal set
                     {
                        _TotalTxPower = value;
                     }
                  }

                  public byte CyclicShiftDrms
                  {
                     get
                     {
                        return _CyclicShiftDrms;
                     }
                     internal set
                     {
                        _CyclicShiftDrms = value;
                     }
                  }

                  public byte ResourceBlockStart
                  {
                     get
                     {
                        return _ResourceBlockStart;
                     }
                     internal set
                     {
                        _ResourceBlockStart = value;
                     }
                  }

                  public byte RedundancyVersion
                  {
                     get
                     {
                        return _RedundancyVersion;
                     }
                     internal set
                     {
                        _RedundancyVersion = value;
                     }
                  }

                  public ModulationType ModulationType
                  {
                     get
                     {
                        return _ModulationType;
                     }
                     internal set
                     {
                        _ModulationType = value;
                     }
                  }

                  public byte NumberOfRBs
                  {
                     get
                     {
                        return _NumberOfRBs;
                     }
                     internal set
                     {
                        _NumberOfRBs = value;
                     }
                  }

                  public byte HarqId
                  {
                     get
                     {
                        return _HarqId;
                     }
                     internal set
                     {
                        _HarqId = value;
                     }
                  }

                  public byte RetransmissionIndex
                  {
                     get
                     {
                        return _RetransmissionIndex;
                     }
                     internal set
                     {
                        _RetransmissionIndex = value;
                     }
                  }

                  public EnabledBit FrequencyHoppingFlag
                  {
                     get
                     {
                        return _FrequencyHoppingFlag;
                     }
                     internal set
                     {
                        _FrequencyHoppingFlag = value;
                     }
                  }

                  public byte HarqAckOffsetIndex
                  {
                     get
                     {
                        return _HarqAckOffsetIndex;
                     }
                     internal set
                     {
                        _HarqAckOffsetIndex = value;
                     }
                  }

                  public byte CqiOffsetIndex
                  {
                     get
                     {
                        return _CqiOffsetIndex;
                     }
                     internal set
                     {
                        _CqiOffsetIndex = value;
                     }
                  }

                  public byte RiOffsetIndex
                  {
                     get
                     {
                        return _RiOffsetIndex;
                     }
                     internal set
                     {
                        _RiOffsetIndex = value;
                     }
                  }

                  public byte PuschHoppingPayload
                  {
                     get
                     {
                        return _PuschHoppingPayload;
                     }
                     internal set
                     {
                        _PuschHoppingPayload = value;
                     }
                  }

                  public Present SrsPresentFlag
                  {
                     get
                     {
                        return _SrsPresentFlag;
                     }
                     internal set
                     {
                        _SrsPresentFlag = value;
                     }
                  }

                  public byte SrsUeCellSpecific
                  {
                     get
                     {
                        return _SrsUeCellSpecific;
                     }
                     internal set
                     {
                        _SrsUeCellSpecific = value;
                     }
                  }

                  public byte NDrmrs
                  {
                     get
                     {
                        return _NDrmrs;
                     }
                     internal set
                     {
                        _NDrmrs = value;
                     }
                  }

                  public byte NumAntenna
                  {
                     get
                     {
                        return _NumAntenna;
                     }
                     internal set
                     {
                        _NumAntenna = value;
                     }
                  }

                  public byte TtiBundleIndex
                  {
                     get
                     {
                        return _TtiBundleIndex;
                     }
                     internal set
                     {
                        _TtiBundleIndex = value;
                     }
                  }

                  public byte EibBundleIndex
                  {
                     get
                     {
                        return _EibBundleIndex;
                     }
                     internal set
                     {
                        _EibBundleIndex = value;
                     }
                  }

                  public byte? OptionalMcsIndex
                  {
                     get
                     {
                        return _OptionalMcsIndex;
                     }
                     internal set
                     {
                        _OptionalMcsIndex = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
                  {
                     uint header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte[] byte_stream = new byte[4];
                     Cursor hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);

                     CaModeEnabled = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);

                     Int32 temp_AckNackReportingMode3Bit = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     AckNackReportingMode3Bit = (AckNackReportingMode3Bit)temp_AckNackReportingMode3Bit;

                     PCellAckSendMask = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 9);
                     SCell1AckSendMask = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 9);
                     SCell2AckSendMask = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 9);
                     UlGrantPresent = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);

                     if (this.CaModeEnabled == 1)
                     {
                        OptionalWUlDai = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     }
                     else
                     {
                        hdr_cursor.Move(4);
                     }
                     NumberOfBundledSubFrames = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     EndOfBundling = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     AckNackLength = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     BetaPusch = DataBitConverter.ToUInt16BigEndian(byte_stream, hdr_cursor);
                     hdr_cursor.Move(1);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     TotalTxPower = (SByte)DataBitConverter.ToSByteBigEndian(new Data(byte_stream), hdr_cursor);
                     CyclicShiftDrms = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     ResourceBlockStart = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 7);
                     RedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     Int32 temp_ModulationType = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     this.ModulationType = (ModulationType)temp_ModulationType;
                     NumberOfRBs = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 7);
                     HarqId = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     RetransmissionIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 5);

                     Int32 temp_FrequencyHoppingFlag = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     FrequencyHoppingFlag = (EnabledBit)temp_FrequencyHoppingFlag;
                     hdr_cursor.Move(2);
                     HarqAckOffsetIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     CqiOffsetIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     RiOffsetIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 4);
                     PuschHoppingPayload = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);

                     Int32 temp_SrsPresentFlag = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     SrsPresentFlag = (Present)temp_SrsPresentFlag;
                     SrsUeCellSpecific = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     NDrmrs = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);
                     NumAntenna = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 2);
                     TtiBundleIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 3);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     EibBundleIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     if (Version == 8)
                        OptionalMcsIndex = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 5);
                     else
                        hdr_cursor.Move(5);
                     hdr_cursor.Move(26);
                  }
               }




               [Serializable]
               [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagPucch
               {
                  private System.Collections.ObjectModel.ReadOnlyCollection<PucchRecordElement> m_pucchRecord;
                  private UInt16 _PCellAckSendMask;
                  private UInt16 _SCell1AckSendMask;
                  private UInt16 _SCell2AckSendMask;
                  private UInt16 _BetaPucch;
                  private UInt16 _N1Pucch;
                  private byte _NumberOfN1Pucch;
                  private UInt16 _N2Pucch;
                  private UInt16 _N3Pucch;
                  private Present _SchedulingRequestPresent;
                  private byte _TempRntiAckFlag;
                  private Present _SrsPresentFlag;
                  private byte _SrsUeCellSpecific;
                  private Present _Csfpresent;

                  public UInt16 PCellAckSendMask
                  {
                     get
                     {
                        return _PCellAckSendMask;
                     }
                     internal set
                     {
                        _PCellAckSendMask = value;
                     }
                  }

                  public UInt16 SCell1AckSendMask
                  {
                     get
                     {
                        return _SCell1AckSendMask;
                     }
                     internal set
                     {
                        _SCell1AckSendMask = value;
                     }
                  }

                  public UInt16 SCell2AckSendMask
                  {
                     get
                     {
                        return _SCell2AckSendMask;
                     }
                     internal set
                     {
                        _SCell2AckSendMask = value;
                     }
                  }

                  public UInt16 BetaPucch
                  {
                     get
                     {
                        return _BetaPucch;
                     }
                     internal set
                     {
                        _BetaPucch = value;
                     }
                  }

                  public UInt16 N1Pucch
                  {
                     get
                     {
                        return _N1Pucch;
                     }
                     internal set
                     {
                        _N1Pucch = value;
                     }
                  }

                  public byte NumberOfN1Pucch
                  {
                     get
                     {
                        return _NumberOfN1Pucch;
                     }
                     internal set
                     {
                        _NumberOfN1Pucch = value;
                     }
                  }

                  public System.Collections.ObjectModel.ReadOnlyCollection<PucchRecordElement> PucchRecord
                  {
                     get
                     {
                        if ((this.m_pucchRecord == null))
                        {
                           this.m_pucchRecord = new System.Collections.ObjectModel.ReadOnlyCollection<PucchRecordElement>(new List<PucchRecordElement>());
                        }
                        return this.m_pucchRecord;
                     }
                     internal set
                     {
                        this.m_pucchRecord = value;
                     }
                  }

                  public UInt16 N2Pucch
                  {
                     get
                     {
                        return _N2Pucch;
                     }
                     internal set
                     {
                        _N2Pucch = value;
                     }
                  }

                  public UInt16 N3Pucch
                  {
                     get
                     {
                        return _N3Pucch;
                     }
                     internal set
                     {
                        _N3Pucch = value;
                     }
                  }

                  public Present SchedulingRequestPresent
                  {
                     get
                     {
                        return _SchedulingRequestPresent;
                     }
                     internal set
                     {
                        _SchedulingRequestPresent = value;
                     }
                  }

                  public byte TempRntiAckFlag
                  {
                     get
                     {
                        return _TempRntiAckFlag;
                     }
                     internal set
                     {
                        _TempRntiAckFlag = value;
                     }
                  }

                  public Present SrsPresentFlag
                  {
                     get
                     {
                        return _SrsPresentFlag;
                     }
                     internal set
                     {
                        _SrsPresentFlag = value;
                     }
                  }

                  public byte SrsUeCellSpecific
                  {
                     get
                     {
                        return _SrsUeCellSpecific;
                     }
                     internal set
                     {
                        _SrsUeCellSpecific = value;
                     }
                  }

                  public Present Csfpresent
                  {
                     get
                     {
                        return _Csfpresent;
                     }
                     internal set
                     {
                        _Csfpresent = value;
                     }
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                     uint header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte[] byte_stream = new byte[4];
                     Cursor hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     PCellAckSendMask = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 9);
                     SCell1AckSendMask = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 9);
                     SCell2AckSendMask = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 9);
                     hdr_cursor.Move(5);

                     BetaPucch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                     UInt16 header1 = (UInt16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                     byte[] byte_stream1 = new byte[2];
                     hdr_cursor = new ReverseCursor(16, true);
                     byte_stream1[0] = (byte)((header1 >> 8) & 0xFF);
                     byte_stream1[1] = (byte)((header1) & 0xFF);
                     hdr_cursor.Move(1);

                     N1Pucch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream1, hdr_cursor, 12);
                     NumberOfN1Pucch = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream1, hdr_cursor, 3);
                     if (NumberOfN1Pucch > 4)
                     {
                        context.AddRangeFaultWarning("NumberOfN1Pucch", NumberOfN1Pucch, "max NumberOfN1Pucch exceeds", cursor.BitPosition - 3, cursor.BitPosition-1);
                     }
                     List<PucchRecordElement> pucchRecord = new List<PucchRecordElement>(4);
                     for (int index = 0; index < 4; index++)
                     {
                        PucchRecordElement element = new PucchRecordElement();
                        element.Decode(frame, cursor, context);
                        pucchRecord.Add(element);
                     }
                     this.PucchRecord = new ReadOnlyCollection<PucchRecordElement>(pucchRecord);

                     header = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                     byte_stream = new byte[4];
                     hdr_cursor = new ReverseCursor(32, true);
                     byte_stream[0] = (byte)((header >> 24) & 0xFF);
                     byte_stream[1] = (byte)((header >> 16) & 0xFF);
                     byte_stream[2] = (byte)((header >> 8) & 0xFF);
                     byte_stream[3] = (byte)((header) & 0xFF);
                     N2Pucch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 10);
                     N3Pucch = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 10);
                     Int32 temp_SchedulingRequestPresent = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     SchedulingRequestPresent = (Present)temp_SchedulingRequestPresent;
                     TempRntiAckFlag = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);

                     Int32 temp_SrsPresentFlag = (Int32)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);
                     SrsPresentFlag = (Present)temp_SrsPresentFlag;
                     SrsUeCellSpecific = (byte)DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1);

                     Int32 temp_Csfpresent = (Int32)(DataBitConverter.ToUInt32BigEndian(byte_stream, hdr_cursor, 1));
                     Csfpresent = (Present)temp_Csfpresent;
                     hdr_cursor.Move(7);
                  }


                  [Serializable]
                  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class PucchRecordElement
                  {
                     private UInt16 _N1PucchI;

                     public UInt16 N1PucchI
                     {
                        get
                        {
                           return _N1PucchI;
                        }
                        internal set
                        {
                           _N1PucchI = value;
                        }
                     }

                     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                     {
                        UInt16 header2 = (UInt16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        byte[] byte_stream2 = new byte[2];
                        Cursor hdr_cursor2 = new ReverseCursor(16, true);
                        byte_stream2[0] = (byte)((header2 >> 8) & 0xFF);
                        byte_stream2[1] = (byte)((header2) & 0xFF);

                        this.N1PucchI = (UInt16)DataBitConverter.ToUInt32BigEndian(byte_stream2, hdr_cursor2, 12);
                        hdr_cursor2.Move(4);
                     }
                  }
               }
            }
         }
      }
   }
}
