namespace NORRIRA.Decoder.Messages.Qualcomm
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.ComponentModel;
   
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.IdentityRepository;
   using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

   /// <summary>
   /// LL1 PDCCH Decoding Results
   /// IDs: 0xAA30
   /// </summary>
   [Serializable]
   [DisplayName("LL1 PDCCH Decoding Results")]
   [ParentMessage(0xB130, typeof(QualcommLteLogrecordMessage))]
   [Message(MessageIdentity.QualcommLteLlPdcchDecodingResultsId)]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class QualcommLteLlPdcchDecodingResults : QualcommLteLogrecordMessage
   {
      private byte m_version;
      private TagVersion1 m_teminalPreferredLteNeighborFrequencyAndCellListVersion1;
      private TagVersionGT2Lt41 m_teminalPreferredLteNeighborFrequencyAndCellListVersionGT2Lt41;
      private TagVersion41 m_teminalPreferredLteNeighborFrequencyAndCellListVersion41;
      private TagVersion42 m_teminalPreferredLteNeighborFrequencyAndCellListVersion42;
      #region Message identification
      
      protected static new Message IdentifyMessage(HierarchyManager manager, 
         Cursor cursor, Frame data, MessageIdentificationContext context)
      {   
         return InternalCreateMessage(manager, data, typeof(QualcommLteLlPdcchDecodingResults));
      }

      protected static new Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new QualcommLteLlPdcchDecodingResults(identity, data);
      }

      protected QualcommLteLlPdcchDecodingResults(MessageIdentity identity, Frame data) : base(identity, data)
      {
      }
      #endregion
      
      #region Field properties

      public byte Version
      {
        get
       {
          return m_version;
       }
       internal set
       {

           m_version = value;

       }
      }

      public TagVersion1 OptionalVersion1
      {
        get
       {
          return m_teminalPreferredLteNeighborFrequencyAndCellListVersion1;
       }
       internal set
       {

           m_teminalPreferredLteNeighborFrequencyAndCellListVersion1 = value;

       }
      }

      public TagVersionGT2Lt41 OptionalVersionGT2Lt41
      {
        get
       {
          return m_teminalPreferredLteNeighborFrequencyAndCellListVersionGT2Lt41;
       }
       internal set
       {

           m_teminalPreferredLteNeighborFrequencyAndCellListVersionGT2Lt41 = value;

       }
      }

      public TagVersion41 OptionalVersion41
      {
        get
       {
          return m_teminalPreferredLteNeighborFrequencyAndCellListVersion41;
       }
       internal set
       {

           m_teminalPreferredLteNeighborFrequencyAndCellListVersion41 = value;

       }
      }

      public TagVersion42 OptionalVersion42
      {
        get
       {
          return m_teminalPreferredLteNeighborFrequencyAndCellListVersion42;
       }
       internal set
       {

           m_teminalPreferredLteNeighborFrequencyAndCellListVersion42 = value;

       }
      }

      #endregion

      #region Message decoding

      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         
         Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         if (Version >= 1 && Version <= 42)
         {
            if (Version == 1)
            {
                TagVersion1 teminalPreferredLteNeighborFrequencyAndCellListVersion1 = new TagVersion1();
                teminalPreferredLteNeighborFrequencyAndCellListVersion1.Decode(frame, cursor, context);
                OptionalVersion1 = teminalPreferredLteNeighborFrequencyAndCellListVersion1;
            }
            else if (Version >= 2 && Version < 41)
            {
                TagVersionGT2Lt41 teminalPreferredLteNeighborFrequencyAndCellListVersionGT2Lt41 = new TagVersionGT2Lt41();
                teminalPreferredLteNeighborFrequencyAndCellListVersionGT2Lt41.Decode(frame, cursor, context, Version);
                OptionalVersionGT2Lt41 = teminalPreferredLteNeighborFrequencyAndCellListVersionGT2Lt41;
            }
            else if (Version == 41)
            {
               TagVersion41 teminalPreferredLteNeighborFrequencyAndCellListVersion41 = new TagVersion41();
               teminalPreferredLteNeighborFrequencyAndCellListVersion41.Decode(frame, cursor, context);
               OptionalVersion41 = teminalPreferredLteNeighborFrequencyAndCellListVersion41;
            }
            else if (Version == 42)
            {
                TagVersion42 teminalPreferredLteNeighborFrequencyAndCellListVersion42 = new TagVersion42();
                teminalPreferredLteNeighborFrequencyAndCellListVersion42.Decode(frame, cursor, context);
                OptionalVersion42 = teminalPreferredLteNeighborFrequencyAndCellListVersion42;
            }

         }
         else
         {
            context.AddRangeFaultWarning(Strings.IrregularValue, Version, Strings.ExpectedOneToFortyTwoValue, cursor.BitPosition - 8, cursor.BitPosition - 1);
         }  
      }
      #endregion

      #region Subclasses

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersion1
      {
         private ReadOnlyCollection<HypothesisRecordsElement> m_hypothesisRecords;
         
         private byte m_startingSubframeNumber;
         private ushort m_startingSystemFrameNumber;
         private byte m_numberOfHypothesis;

         #region Field properties

         public byte StartingSubframeNumber
         {
           get
           {
             return m_startingSubframeNumber;
           }
           internal set
           {

             m_startingSubframeNumber = value;

           }
         }

         public ushort StartingSystemFrameNumber
         {
           get
           {
             return m_startingSystemFrameNumber;
           }
           internal set
           {

             m_startingSystemFrameNumber = value;

           }
         }

         public byte NumberOfHypothesis
         {
           get
           {
             return m_numberOfHypothesis;
           }
           internal set
           {

             m_numberOfHypothesis = value;

           }
         }

         public ReadOnlyCollection<HypothesisRecordsElement> HypothesisRecords
         {
           get
           {
             if (m_hypothesisRecords == null)
             {
               m_hypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(new List<HypothesisRecordsElement>());
             }
             return m_hypothesisRecords;
           }
           internal set
           {

             m_hypothesisRecords = value;

           }
         }

         #endregion

         #region Message decoding

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            uint bits14To29 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            
            byte[] pack = new byte[2];
            
            Cursor cursor2 = new ReverseCursor(16, true);
            
            pack[0] = (byte)((bits14To29 >> 8) & 0xFF);
            pack[1] = (byte)((bits14To29 >> 0) & 0xFF);
            StartingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
            if (StartingSubframeNumber <= 9)
            {
            }
            else
            {
                context.AddRangeFaultWarning(Strings.StartingSubframeNumberUnexpectedField, StartingSubframeNumber, Strings.UnexpectedFieldErrorMessageBetween0x00And0x09, cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            StartingSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 10);
            cursor2.Move((int)2);

            NumberOfHypothesis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfHypothesis <= 20)
            {
               
            }
            else
            {
               context.AddRangeFaultWarning(Strings.NumberOfHypothesisUnexpectedField, NumberOfHypothesis, Strings.UnexpectedFieldErrorMessageBetween0x00And0x14, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            cursor.PushBitLimit(96 * NumberOfHypothesis);
            try
            {
               List<HypothesisRecordsElement> hypothesisRecords = new List<HypothesisRecordsElement>(44);
               for (int i = 0; i < 44; i++)
               {
                  HypothesisRecordsElement hypothesisRecordsElement = new HypothesisRecordsElement();
                  
                  hypothesisRecordsElement.Decode(frame, cursor, context);
                  hypothesisRecords.Add(hypothesisRecordsElement);
               }
               HypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(hypothesisRecords);
            }
            finally
            {
               cursor.PopBitLimit();
            }
         }
         #endregion

         #region Subclasses
      
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class HypothesisRecordsElement
         {
            
            private uint m_payload1;
            private uint m_payload2;

            private LteAggregationLevel m_lteAggregationLevel;
            private byte m_candidate;

            private LteSearchSpaceType m_lteSearchSpaceType;
            private LteDciFormat m_lteDciFormat;
            private LteAllFail m_lteAllFail;
            private LteDecodeStatus m_lteDecodeStatus;

            #region Field properties

            public uint Payload1
            {
              get
              {
                  return m_payload1;
              }
              internal set
              {
                  m_payload1 = value;
              }
            }

            public uint Payload2
            {
              get
              {
                  return m_payload2;
              }
              internal set
              {

                  m_payload2 = value;

              }
            }

            public LteAggregationLevel LteAggregationLevel
            {
              get
              {
                  return m_lteAggregationLevel;
              }
              internal set
              {
                  m_lteAggregationLevel = value;
             }
            }

            public byte Candidate
            {
              get
              {
                  return m_candidate;
              }
              internal set
              {
                  m_candidate = value;
             }
            }

            public LteSearchSpaceType LteSearchSpaceType
            {
              get
              {
                  return m_lteSearchSpaceType;
              }
              internal set
              {

                  m_lteSearchSpaceType = value;
             }
            }

            public LteDciFormat LteDciFormat
            {
              get
              {
                  return m_lteDciFormat;
              }
              internal set
              {

                  m_lteDciFormat = value;

              }
            }

            public LteAllFail LteAllFail
            {
              get
              {
                  return m_lteAllFail;
              }
              internal set
              {

                  m_lteAllFail = value;
              }
            }

            public LteDecodeStatus LteDecodeStatus
            {
              get
              {
                  return m_lteDecodeStatus;
              }
              internal set
              {
                  m_lteDecodeStatus = value;
              }
            }

            #endregion
        
            #region Message decoding

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Payload1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                Payload2 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                uint bits400To415 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                
                byte[] pack = new byte[2];
                
                Cursor cursor2 = new ReverseCursor(16, true);
                
                pack[0] = (byte)((bits400To415 >> 8) & 0xFF);
                pack[1] = (byte)((bits400To415 >> 0) & 0xFF);
                int lteAggregationLevel = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 2);
                this.LteAggregationLevel = (LteAggregationLevel)lteAggregationLevel;
                Candidate = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
                int lteSearchSpaceType = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.LteSearchSpaceType = (LteSearchSpaceType)lteSearchSpaceType;
                int lteDciFormat = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.LteDciFormat = (LteDciFormat)lteDciFormat;
                int lteAllFail = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.LteAllFail = (LteAllFail)lteAllFail;
                int lteDecodeStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.LteDecodeStatus = (LteDecodeStatus)lteDecodeStatus;
                cursor2.Move((int)1);
                cursor.Move((int)16);
            }
            #endregion
   

            #region Subclasses
            #endregion
         }
         #endregion
      }
      
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersionGT2Lt41
      {
         private ReadOnlyCollection<HypothesisRecordsElement> m_hypothesisRecords;
         
         private byte m_startingSubframeNumber;
         private ushort m_startingSystemFrameNumber;
         private Tagver21 m_optionalver21;
         private byte m_numberOfHypothesis;

         #region Field properties

         public byte StartingSubframeNumber
         {
           get
           {
             return m_startingSubframeNumber;
           }
           internal set
           {

             m_startingSubframeNumber = value;

           }
         }

         public ushort StartingSystemFrameNumber
         {
           get
           {
             return m_startingSystemFrameNumber;
           }
           internal set
           {

             m_startingSystemFrameNumber = value;

           }
         }

         public Tagver21 Optionalver21
         {
           get
           {
             return m_optionalver21;
           }
           internal set
           {

             m_optionalver21 = value;

           }
         }

         public byte NumberOfHypothesis
         {
           get
           {
             return m_numberOfHypothesis;
           }
           internal set
           {

             m_numberOfHypothesis = value;

           }
         }

         public ReadOnlyCollection<HypothesisRecordsElement> HypothesisRecords
         {
           get
           {
             if (m_hypothesisRecords == null)
             {
               m_hypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(new List<HypothesisRecordsElement>());
             }
             return m_hypothesisRecords;
           }
           internal set
           {

             m_hypothesisRecords = value;

           }
         }

         #endregion

         #region Message decoding

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
         {
            uint bits14To29 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            
            byte[] pack = new byte[2];
            
            Cursor cursor2 = new ReverseCursor(16, true);
            
            pack[0] = (byte)((bits14To29 >> 8) & 0xFF);
            pack[1] = (byte)((bits14To29 >> 0) & 0xFF);
            StartingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
            if (StartingSubframeNumber <= 9)
            {
            }
            else
            {
                context.AddRangeFaultWarning(Strings.StartingSubframeNumberUnexpectedField, StartingSubframeNumber, Strings.UnexpectedFieldErrorMessageBetween0x00And0x09, cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            StartingSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 10);
            cursor2.Move((int)2);
            if (Version== 21)
            {
                Tagver21 Optionalver21 = new Tagver21();
                Optionalver21.Decode(frame, cursor, context);
                this.Optionalver21 = Optionalver21;
                
            }

            NumberOfHypothesis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfHypothesis <= 43)
            {
               
            }
            else
            {
               context.AddRangeFaultWarning(Strings.NumberOfHypothesisUnexpectedField, NumberOfHypothesis, Strings.UnexpectedFieldErrorMessageBetween0x00And0x2B, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            int numberOfIterations = 
               Math.Min((int)NumberOfHypothesis, 43);
            List<HypothesisRecordsElement> hypothesisRecords = new List<HypothesisRecordsElement>(numberOfIterations);
            for (int i = 0; i < numberOfIterations; i++)
            {
               HypothesisRecordsElement hypothesisRecordsElement = new HypothesisRecordsElement();
               
               hypothesisRecordsElement.Decode(frame, cursor, context, Version);
               hypothesisRecords.Add(hypothesisRecordsElement);
            }
            HypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(hypothesisRecords);
         
         }
         #endregion

         #region Subclasses
      
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class Tagver21
         {
            
            private byte m_dembackModeSelect;
            
            private CarrierIndex m_carrierIndex;

            #region Field properties

            public byte DembackModeSelect
            {
              get
              {
                  return m_dembackModeSelect;
              }
              internal set
              {

                  m_dembackModeSelect = value;

              }
            }

            public CarrierIndex CarrierIndex
            {
              get
              {
                  return m_carrierIndex;
              }
              internal set
              {

                  m_carrierIndex = value;
              }
            }

            #endregion
        
            #region Message decoding

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint bits0To31 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
               
                byte[] pack = new byte[4];
               
                Cursor cursor2 = new ReverseCursor(32, true);
               
                pack[0] = (byte)((bits0To31 >> 24) & 0xFF);
                pack[1] = (byte)((bits0To31 >> 16) & 0xFF);
                pack[2] = (byte)((bits0To31 >> 8) & 0xFF);
                pack[3] = (byte)((bits0To31 >> 0) & 0xFF);
                cursor2.Move((int)24);
                DembackModeSelect = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.CarrierIndex = (CarrierIndex)carrierIndex;
            }
            #endregion
   

            #region Subclasses
            #endregion
         }
         
         
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class HypothesisRecordsElement
         {
            
            private ulong m_payload;

            private LteAggregationLevel m_lteAggregationLevel;
            private byte m_candidate;

            private LteSearchSpaceType m_lteSearchSpaceType;
            private LteDciFormat m_lteDciFormat;
            private LteDecodeStatus m_lteDecodeStatus;
            private byte m_startCCE;
            private byte m_payloadSize;
            private Tailmatch m_tailmatch;
            private TagVersion3 m_optionalVersion3;
            private TagVersion4 m_optionalVersion4;
            private TagVersion5 m_optionalVersion5;

            #region Field properties

            public ulong Payload
            {
              get
              {
                  return m_payload;
              }
              internal set
              {

                  m_payload = value;
              }
            }

            public LteAggregationLevel LteAggregationLevel
            {
              get
              {
                  return m_lteAggregationLevel;
              }
              internal set
              {
                  m_lteAggregationLevel = value;
             }
            }

            public byte Candidate
            {
              get
              {
                  return m_candidate;
              }
              internal set
              {
                  m_candidate = value;
             }
            }

            public LteSearchSpaceType LteSearchSpaceType
            {
              get
              {
                  return m_lteSearchSpaceType;
              }
              internal set
              {

                  m_lteSearchSpaceType = value;
             }
            }

            public LteDciFormat DecodeStatus
            {
              get
              {
                  return m_lteDciFormat;
              }
              internal set
              {
                  m_lteDciFormat = value;
             }
            }

            public LteDecodeStatus DciFormat
            {
              get
              {
                  return m_lteDecodeStatus;
              }
              internal set
              {

                  m_lteDecodeStatus = value;

              }
            }

            public byte StartCCE
            {
              get
              {
                  return m_startCCE;
              }
              internal set
              {

                  m_startCCE = value;
              }
            }

            public byte PayloadSize
            {
              get
              {
                  return m_payloadSize;
              }
              internal set
              {

                  m_payloadSize = value;

              }
            }

            public Tailmatch Tailmatch
            {
              get
              {
                  return m_tailmatch;
              }
              internal set
              {

                  m_tailmatch = value;
              }
            }

            public TagVersion3 OptionalVersion3
            {
              get
              {
                  return m_optionalVersion3;
              }
              internal set
              {
                  m_optionalVersion3 = value;
              }
            }

            public TagVersion4 OptionalVersion4
            {
              get
              {
                  return m_optionalVersion4;
              }
              internal set
              {

                  m_optionalVersion4 = value;

              }
            }

            public TagVersion5 OptionalVersion5
            {
              get
              {
                  return m_optionalVersion5;
              }
              internal set
              {

                  m_optionalVersion5 = value;

              }
            }

            #endregion
        
            #region Message decoding

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                Payload = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
                uint tagVersion3v21 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack = new byte[4];
                
                Cursor cursor2 = new ReverseCursor(32, true);
                
                pack[0] = (byte)((tagVersion3v21 >> 24) & 0xFF);
                pack[1] = (byte)((tagVersion3v21 >> 16) & 0xFF);
                pack[2] = (byte)((tagVersion3v21 >> 8) & 0xFF);
                pack[3] = (byte)((tagVersion3v21 >> 0) & 0xFF);
                int lteAggregationLevel = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 2);
                this.LteAggregationLevel = (LteAggregationLevel)lteAggregationLevel;
                Candidate = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
                int lteSearchSpaceType = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.LteSearchSpaceType = (LteSearchSpaceType)lteSearchSpaceType;
                int DecodeStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.DecodeStatus = (LteDciFormat)DecodeStatus;
                int DciFormat = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.DciFormat = (LteDecodeStatus)DciFormat;
                StartCCE = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 7);
                PayloadSize = DataBitConverter.ToByteBigEndian(pack, cursor2);
                int tailmatch = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.Tailmatch = (Tailmatch)tailmatch;
                cursor2.Move((int)2);
                if (Version== 3)
                {
                    TagVersion3 OptionalVersion3= new TagVersion3();
                    OptionalVersion3.Decode(frame, cursor, context);
                    this.OptionalVersion3 = OptionalVersion3;
                }
                else if (Version== 4 || Version== 21)
                {
                    TagVersion4 OptionalVersion4 = new TagVersion4();
                    OptionalVersion4.Decode(frame, cursor, context);
                    this.OptionalVersion4 = OptionalVersion4;
                }
                else if (Version== 5)
                {
                    TagVersion5 OptionalVersion5 = new TagVersion5();
                    OptionalVersion5.Decode(frame, cursor, context);
                    this.OptionalVersion5 = OptionalVersion5;
                }
            }
            #endregion
   

            #region Subclasses
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion3
            {
               
               private ElevenBitPruneStatus m_elevenBitPruneStatus;
               private uint m_energyMetric;
               private ushort m_symbolMismatchCount;

               #region Field properties

               public ElevenBitPruneStatus ElevenBitPruneStatus
               {
                 get
                 {
                     return m_elevenBitPruneStatus;
                 }
                 internal set
                 {

                     m_elevenBitPruneStatus = value;

                 }
               }

               public uint EnergyMetric
               {
                 get
                 {
                     return m_energyMetric;
                 }
                 internal set
                 {

                     m_energyMetric = value;

                 }
               }

               public ushort SymbolMismatchCount
               {
                 get
                 {
                     return m_symbolMismatchCount;
                 }
                 internal set
                 {

                     m_symbolMismatchCount = value;

                 }
               }

               #endregion

               #region Message decoding

               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
               {
                  uint bits22To53 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                  
                  byte[] pack = new byte[4];
                  
                  Cursor cursor2 = new ReverseCursor(32, true);
                  
                  pack[0] = (byte)((bits22To53 >> 24) & 0xFF);
                  pack[1] = (byte)((bits22To53 >> 16) & 0xFF);
                  pack[2] = (byte)((bits22To53 >> 8) & 0xFF);
                  pack[3] = (byte)((bits22To53 >> 0) & 0xFF);
                  int elevenBitPruneStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 11);
                  this.ElevenBitPruneStatus = (ElevenBitPruneStatus)elevenBitPruneStatus;
                  EnergyMetric = DataBitConverter.ToUInt32BigEndian(pack, cursor2, 21);
                  uint bits54To85 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                  
                  byte[] pack2 = new byte[4];
                  
                  Cursor cursor3 = new ReverseCursor(32, true);
                  
                  pack2[0] = (byte)((bits54To85 >> 24) & 0xFF);
                  pack2[1] = (byte)((bits54To85 >> 16) & 0xFF);
                  pack2[2] = (byte)((bits54To85 >> 8) & 0xFF);
                  pack2[3] = (byte)((bits54To85 >> 0) & 0xFF);
                  SymbolMismatchCount = (ushort)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 10);
                  cursor3.Move((int)22);
               }
               #endregion
     

               #region Subclasses
               #endregion
            }
         
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion4
            {
               
               private ElevenBitPruneStatus m_elevenBitPruneStatus;
               private uint m_normEnergyMetricData;
               private uint m_symbolErrorRateData;

               #region Field properties

               public ElevenBitPruneStatus ElevenBitPruneStatus
               {
                 get
                 {
                     return m_elevenBitPruneStatus;
                 }
                 internal set
                 {

                     m_elevenBitPruneStatus = value;

                 }
               }

               public uint NormEnergyMetricData
               {
                 get
                 {
                     return m_normEnergyMetricData;
                 }
                 internal set
                 {

                     m_normEnergyMetricData = value;

                 }
               }

               public uint SymbolErrorRateData
               {
                 get
                 {
                     return m_symbolErrorRateData;
                 }
                 internal set
                 {

                     m_symbolErrorRateData = value;

                 }
               }

               #endregion

               #region Message decoding

               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
               {
                  uint bits22To53 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                  
                  byte[] pack = new byte[4];
                  
                  Cursor cursor2 = new ReverseCursor(32, true);
                  
                  pack[0] = (byte)((bits22To53 >> 24) & 0xFF);
                  pack[1] = (byte)((bits22To53 >> 16) & 0xFF);
                  pack[2] = (byte)((bits22To53 >> 8) & 0xFF);
                  pack[3] = (byte)((bits22To53 >> 0) & 0xFF);
                  int elevenBitPruneStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 11);
                  this.ElevenBitPruneStatus = (ElevenBitPruneStatus)elevenBitPruneStatus;
                  cursor2.Move((int)21);
                  NormEnergyMetricData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                  SymbolErrorRateData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
               }
               #endregion
     

               #region Subclasses
               #endregion
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion5
            {
               
               private EightBitPruneStatus m_eightBitPruneStatus;
               private ushort m_absoluteLLRSum;
               private ushort m_nonZeroLLRCount;
               private uint m_normEnergyMetricData;
               private uint m_symbolErrorRateData;

               #region Field properties

               public EightBitPruneStatus EightBitPruneStatus
               {
                 get
                 {
                     return m_eightBitPruneStatus;
                 }
                 internal set
                 {

                     m_eightBitPruneStatus = value;

                 }
               }

               public ushort AbsoluteLLRSum
               {
                 get
                 {
                     return m_absoluteLLRSum;
                 }
                 internal set
                 {

                     m_absoluteLLRSum = value;

                 }
               }

               public ushort NonZeroLLRCount
               {
                 get
                 {
                     return m_nonZeroLLRCount;
                 }
                 internal set
                 {

                     m_nonZeroLLRCount = value;

                 }
               }

               public uint NormEnergyMetricData
               {
                 get
                 {
                     return m_normEnergyMetricData;
                 }
                 internal set
                 {

                     m_normEnergyMetricData = value;

                 }
               }

               public uint SymbolErrorRateData
               {
                 get
                 {
                     return m_symbolErrorRateData;
                 }
                 internal set
                 {

                     m_symbolErrorRateData = value;

                 }
               }

               #endregion

               #region Message decoding

               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
               {
                  uint bits22To53 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                  
                  byte[] pack = new byte[4];
                  
                  Cursor cursor2 = new ReverseCursor(32, true);
                  
                  pack[0] = (byte)((bits22To53 >> 24) & 0xFF);
                  pack[1] = (byte)((bits22To53 >> 16) & 0xFF);
                  pack[2] = (byte)((bits22To53 >> 8) & 0xFF);
                  pack[3] = (byte)((bits22To53 >> 0) & 0xFF);
                  int eightBitPruneStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 8);
                  this.EightBitPruneStatus = (EightBitPruneStatus)eightBitPruneStatus;
                  AbsoluteLLRSum = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 15);
                  NonZeroLLRCount = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 9);
                  NormEnergyMetricData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                  SymbolErrorRateData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
               }
               #endregion
     

               #region Subclasses
               #endregion
            }
            #endregion
         }
         #endregion
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersion41
      {
         private ReadOnlyCollection<HypothesisRecordsElement> m_hypothesisRecords;
         
         private byte m_startingSubframeNumber;
         private ushort m_startingSystemFrameNumber;
         private byte m_bandWidth;
         private byte m_cifConfigured;
         private byte m_twoBitsCsiConfigured;
         private byte m_aperiodicSrsConfigured;
         private FrameStructure m_frameStructure;
         private NumEnbAntennas m_numEnbAntennas;
         private byte m_dembackModeSelect;
         
         private CarrierIndex m_carrierIndex;
         private byte m_numberOfHypothesis;

         #region Field properties

         public byte StartingSubframeNumber
         {
           get
           {
             return m_startingSubframeNumber;
           }
           internal set
           {

             m_startingSubframeNumber = value;

           }
         }

         public ushort StartingSystemFrameNumber
         {
           get
           {
             return m_startingSystemFrameNumber;
           }
           internal set
           {

             m_startingSystemFrameNumber = value;

           }
         }

         public byte BandWidth
         {
           get
           {
             return m_bandWidth;
           }
           internal set
           {

             m_bandWidth = value;

           }
         }

         public byte CifConfigured
         {
           get
           {
             return m_cifConfigured;
           }
           internal set
           {

             m_cifConfigured = value;

           }
         }

         public byte TwoBitsCsiConfigured
         {
           get
           {
             return m_twoBitsCsiConfigured;
           }
           internal set
           {

             m_twoBitsCsiConfigured = value;

           }
         }

         public byte AperiodicSrsConfigured
         {
           get
           {
             return m_aperiodicSrsConfigured;
           }
           internal set
           {

             m_aperiodicSrsConfigured = value;

           }
         }

         public FrameStructure FrameStructure
         {
           get
           {
             return m_frameStructure;
           }
           internal set
           {

             m_frameStructure = value;

           }
         }

         public NumEnbAntennas NumEnbAntennas
         {
           get
           {
             return m_numEnbAntennas;
           }
           internal set
           {

             m_numEnbAntennas = value;

           }
         }

         public byte DembackModeSelect
         {
           get
           {
             return m_dembackModeSelect;
           }
           internal set
           {

             m_dembackModeSelect = value;

           }
         }

         public CarrierIndex CarrierIndex
         {
           get
           {
             return m_carrierIndex;
           }
           internal set
           {

             m_carrierIndex = value;

           }
         }

         public byte NumberOfHypothesis
         {
           get
           {
             return m_numberOfHypothesis;
           }
           internal set
           {

             m_numberOfHypothesis = value;

           }
         }

         public ReadOnlyCollection<HypothesisRecordsElement> HypothesisRecords
         {
           get
           {
             if (m_hypothesisRecords == null)
             {
               m_hypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(new List<HypothesisRecordsElement>());
             }
             return m_hypothesisRecords;
           }
           internal set
           {

             m_hypothesisRecords = value;

           }
         }

         #endregion

         #region Message decoding

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            uint bits14To33 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            
            byte[] pack = new byte[3];
            
            Cursor cursor2 = new ReverseCursor(24, true);
            
            pack[0] = (byte)((bits14To33 >> 16) & 0xFF);
            pack[1] = (byte)((bits14To33 >> 8) & 0xFF);
            pack[2] = (byte)((bits14To33 >> 0) & 0xFF);
            StartingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
            if (StartingSubframeNumber <= 9)
            {
            }
            else
            {
                context.AddRangeFaultWarning(Strings.StartingSubframeNumberUnexpectedField, StartingSubframeNumber, Strings.UnexpectedFieldErrorMessageBetween0x00And0x09, cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            StartingSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 10);
            BandWidth = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
            CifConfigured = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            TwoBitsCsiConfigured = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            AperiodicSrsConfigured = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            int frameStructure = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
            this.FrameStructure = (FrameStructure)frameStructure;
            int numEnbAntennas = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            this.NumEnbAntennas = (NumEnbAntennas)numEnbAntennas;
            cursor.Move((int)16);
            DembackModeSelect = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.CarrierIndex = (CarrierIndex)carrierIndex;

            NumberOfHypothesis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfHypothesis <= 43)
            {
               
            }
            else
            {
               context.AddRangeFaultWarning(Strings.NumberOfHypothesisUnexpectedField, NumberOfHypothesis, Strings.UnexpectedFieldErrorMessageBetween0x00And0x2B, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            int numberOfIterations = 
               Math.Min((int)NumberOfHypothesis, 43);
            List<HypothesisRecordsElement> hypothesisRecords = new List<HypothesisRecordsElement>(numberOfIterations);
            for (int i = 0; i < numberOfIterations; i++)
            {
               HypothesisRecordsElement hypothesisRecordsElement = new HypothesisRecordsElement();
               
               hypothesisRecordsElement.Decode(frame, cursor, context);
               hypothesisRecords.Add(hypothesisRecordsElement);
            }
            HypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(hypothesisRecords);
         
         }
         #endregion

         #region Subclasses
      
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class HypothesisRecordsElement
         {
            
            private ulong m_payload;

            private LteAggregationLevel m_lteAggregationLevel;
            private byte m_candidate;

            private LteSearchSpaceType m_lteSearchSpaceType;
            private LteDciFormat m_lteDciFormat;
            private LteDecodeStatus m_lteDecodeStatus;
            private byte m_payloadSize;
            private Tailmatch m_tailmatch;
            private ushort m_nonZeroSymbolMismatchCountData;
            private byte m_startCCE;
            private ushort m_nonZeroLlrCountData;
            private ushort m_normalData;
            private ElevenBitPruneStatus m_elevenBitPruneStatus;
            private uint m_energyMetricData;
            private uint m_normEnergyMetricData;
            private uint m_symbolErrorRateData;

            #region Field properties

            public ulong Payload
            {
              get
              {
                  return m_payload;
              }
              internal set
              {

                  m_payload = value;

              }
            }

            public LteAggregationLevel LteAggregationLevel
            {
              get
              {
                  return m_lteAggregationLevel;
              }
              internal set
              {

                  m_lteAggregationLevel = value;

              }
            }

            public byte Candidate
            {
              get
              {
                  return m_candidate;
              }
              internal set
              {

                  m_candidate = value;

              }
            }

            public LteSearchSpaceType LteSearchSpaceType
            {
              get
              {
                  return m_lteSearchSpaceType;
              }
              internal set
              {

                  m_lteSearchSpaceType = value;

              }
            }

            public LteDciFormat DecodeStatus
            {
              get
              {
                  return m_lteDciFormat;
              }
              internal set
              {

                  m_lteDciFormat = value;

              }
            }

            public LteDecodeStatus DciFormat
            {
              get
              {
                  return m_lteDecodeStatus;
              }
              internal set
              {

                  m_lteDecodeStatus = value;

              }
            }

            public byte PayloadSize
            {
              get
              {
                  return m_payloadSize;
              }
              internal set
              {

                  m_payloadSize = value;

              }
            }

            public Tailmatch Tailmatch
            {
              get
              {
                  return m_tailmatch;
              }
              internal set
              {

                  m_tailmatch = value;

              }
            }

            public ushort NonZeroSymbolMismatchCountData
            {
              get
              {
                  return m_nonZeroSymbolMismatchCountData;
              }
              internal set
              {

                  m_nonZeroSymbolMismatchCountData = value;

              }
            }

            public byte StartCCE
            {
              get
              {
                  return m_startCCE;
              }
              internal set
              {

                  m_startCCE = value;

              }
            }

            public ushort NonZeroLlrCountData
            {
              get
              {
                  return m_nonZeroLlrCountData;
              }
              internal set
              {

                  m_nonZeroLlrCountData = value;

              }
            }

            public ushort NormalData
            {
              get
              {
                  return m_normalData;
              }
              internal set
              {

                  m_normalData = value;

              }
            }

            public ElevenBitPruneStatus ElevenBitPruneStatus
            {
              get
              {
                  return m_elevenBitPruneStatus;
              }
              internal set
              {

                  m_elevenBitPruneStatus = value;

              }
            }

            public uint EnergyMetricData
            {
              get
              {
                  return m_energyMetricData;
              }
              internal set
              {
                  m_energyMetricData = value;

              }
            }

            public uint NormEnergyMetricData
            {
              get
              {
                  return m_normEnergyMetricData;
              }
              internal set
              {

                  m_normEnergyMetricData = value;

              }
            }

            public uint SymbolErrorRateData
            {
              get
              {
                  return m_symbolErrorRateData;
              }
              internal set
              {
                  m_symbolErrorRateData = value;

              }
            }

            #endregion
        
            #region Message decoding

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Payload = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
                uint bits63To94 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack = new byte[4];
                
                Cursor cursor2 = new ReverseCursor(32, true);
                
                pack[0] = (byte)((bits63To94 >> 24) & 0xFF);
                pack[1] = (byte)((bits63To94 >> 16) & 0xFF);
                pack[2] = (byte)((bits63To94 >> 8) & 0xFF);
                pack[3] = (byte)((bits63To94 >> 0) & 0xFF);
                int lteAggregationLevel = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 2);
                this.LteAggregationLevel = (LteAggregationLevel)lteAggregationLevel;
                Candidate = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
                int lteSearchSpaceType = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.LteSearchSpaceType = (LteSearchSpaceType)lteSearchSpaceType;
                int DecodeStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.DecodeStatus = (LteDciFormat)DecodeStatus;
                int DciFormat = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.DciFormat = (LteDecodeStatus)DciFormat;
                PayloadSize = DataBitConverter.ToByteBigEndian(pack, cursor2);
                int tailmatch = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.Tailmatch = (Tailmatch)tailmatch;
                NonZeroSymbolMismatchCountData = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 9);
                uint bits112To143 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack2 = new byte[4];
                
                Cursor cursor3 = new ReverseCursor(32, true);
                
                pack2[0] = (byte)((bits112To143 >> 24) & 0xFF);
                pack2[1] = (byte)((bits112To143 >> 16) & 0xFF);
                pack2[2] = (byte)((bits112To143 >> 8) & 0xFF);
                pack2[3] = (byte)((bits112To143 >> 0) & 0xFF);
                cursor3.Move((int)1);
                StartCCE = (byte)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 7);
                NonZeroLlrCountData = (ushort)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 9);
                NormalData = (ushort)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 15);
                uint bits144To175 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack3 = new byte[4];
                
                Cursor cursor4 = new ReverseCursor(32, true);
                
                pack3[0] = (byte)((bits144To175 >> 24) & 0xFF);
                pack3[1] = (byte)((bits144To175 >> 16) & 0xFF);
                pack3[2] = (byte)((bits144To175 >> 8) & 0xFF);
                pack3[3] = (byte)((bits144To175 >> 0) & 0xFF);
                int elevenBitPruneStatus = (int)DataBitConverter.ToUInt32BigEndian(pack3, cursor4, 11);
                this.ElevenBitPruneStatus = (ElevenBitPruneStatus)elevenBitPruneStatus;
                EnergyMetricData = DataBitConverter.ToUInt32BigEndian(pack3, cursor4, 21);
                NormEnergyMetricData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                SymbolErrorRateData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            #endregion
   

            #region Subclasses
            #endregion
         }
         #endregion
      }
      
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersion42
      {
         private ReadOnlyCollection<HypothesisRecordsElement> m_hypothesisRecords;
         
         private byte m_startingSubframeNumber;
         private ushort m_startingSystemFrameNumber;
         private byte m_bandWidth;
         private byte m_cifConfigured;
         private byte m_twoBitsCsiConfigured;
         private byte m_aperiodicSrsConfigured;
         private FrameStructure m_frameStructure;
         private NumEnbAntennas m_numEnbAntennas;
         private DlCp m_dlCp;
         private byte m_ssc;
         private byte m_caFddTdd;
         private byte m_dembackModeSelect;
         
         private CarrierIndex m_carrierIndex;
         private byte m_numberOfHypothesis;

         #region Field properties

         public byte StartingSubframeNumber
         {
           get
           {
             return m_startingSubframeNumber;
           }
           internal set
           {

             m_startingSubframeNumber = value;

           }
         }

         public ushort StartingSystemFrameNumber
         {
           get
           {
             return m_startingSystemFrameNumber;
           }
           internal set
           {

             m_startingSystemFrameNumber = value;

           }
         }

         public byte BandWidth
         {
           get
           {
             return m_bandWidth;
           }
           internal set
           {

             m_bandWidth = value;

           }
         }

         public byte CifConfigured
         {
           get
           {
             return m_cifConfigured;
           }
           internal set
           {

             m_cifConfigured = value;

           }
         }

         public byte TwoBitsCsiConfigured
         {
           get
           {
             return m_twoBitsCsiConfigured;
           }
           internal set
           {

             m_twoBitsCsiConfigured = value;

           }
         }

         public byte AperiodicSrsConfigured
         {
           get
           {
             return m_aperiodicSrsConfigured;
           }
           internal set
           {

             m_aperiodicSrsConfigured = value;

           }
         }

         public FrameStructure FrameStructure
         {
           get
           {
             return m_frameStructure;
           }
           internal set
           {

             m_frameStructure = value;

           }
         }

         public NumEnbAntennas NumEnbAntennas
         {
           get
           {
             return m_numEnbAntennas;
           }
           internal set
           {

             m_numEnbAntennas = value;

           }
         }

         public DlCp DlCp
         {
           get
           {
             return m_dlCp;
           }
           internal set
           {

             m_dlCp = value;

           }
         }

         public byte Ssc
         {
           get
           {
             return m_ssc;
           }
           internal set
           {

             m_ssc = value;

           }
         }

         public byte CaFddTdd
         {
           get
           {
             return m_caFddTdd;
           }
           internal set
           {

             m_caFddTdd = value;

           }
         }

         public byte DembackModeSelect
         {
           get
           {
             return m_dembackModeSelect;
           }
           internal set
           {

             m_dembackModeSelect = value;

           }
         }

         public CarrierIndex CarrierIndex
         {
           get
           {
             return m_carrierIndex;
           }
           internal set
           {

             m_carrierIndex = value;

           }
         }

         public byte NumberOfHypothesis
         {
           get
           {
             return m_numberOfHypothesis;
           }
           internal set
           {

             m_numberOfHypothesis = value;

           }
         }

         public ReadOnlyCollection<HypothesisRecordsElement> HypothesisRecords
         {
           get
           {
             if (m_hypothesisRecords == null)
             {
               m_hypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(new List<HypothesisRecordsElement>());
             }
             return m_hypothesisRecords;
           }
           internal set
           {

             m_hypothesisRecords = value;

           }
         }

         #endregion

         #region Message decoding

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            uint bits14To33 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            
            byte[] pack = new byte[3];
            
            Cursor cursor2 = new ReverseCursor(24, true);
            
            pack[0] = (byte)((bits14To33 >> 16) & 0xFF);
            pack[1] = (byte)((bits14To33 >> 8) & 0xFF);
            pack[2] = (byte)((bits14To33 >> 0) & 0xFF);
            StartingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
            if (StartingSubframeNumber <= 9)
            {
            }
            else
            {
                context.AddRangeFaultWarning(Strings.StartingSubframeNumberUnexpectedField, StartingSubframeNumber, Strings.UnexpectedFieldErrorMessageBetween0x00And0x09, cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            StartingSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 10);
            BandWidth = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
            CifConfigured = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            TwoBitsCsiConfigured = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            AperiodicSrsConfigured = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            int frameStructure = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
            this.FrameStructure = (FrameStructure)frameStructure;
            int PackByte2 = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
            this.NumEnbAntennas = (NumEnbAntennas)PackByte2;
            uint BitsFiftyTwo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            
            byte[] pack2 = new byte[2];
            
            Cursor cursor3 = new ReverseCursor(16, true);
            
            pack2[0] = (byte)((BitsFiftyTwo >> 8) & 0xFF);
            pack2[1] = (byte)((BitsFiftyTwo >> 0) & 0xFF);
            int dlCp = (int)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 1);
            this.DlCp = (DlCp)dlCp;
            Ssc = (byte)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 4);
            CaFddTdd = (byte)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 1);
            cursor3.Move((int)10);
            DembackModeSelect = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.CarrierIndex = (CarrierIndex)carrierIndex;

            NumberOfHypothesis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfHypothesis <= 43)
            {
               
            }
            else
            {
               context.AddRangeFaultWarning(Strings.NumberOfHypothesisUnexpectedField, NumberOfHypothesis, Strings.UnexpectedFieldErrorMessageBetween0x00And0x2B, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            int numberOfIterations = 
               Math.Min((int)NumberOfHypothesis, 43);
            List<HypothesisRecordsElement> hypothesisRecords = new List<HypothesisRecordsElement>(numberOfIterations);
            for (int i = 0; i < numberOfIterations; i++)
            {
               HypothesisRecordsElement hypothesisRecordsElement = new HypothesisRecordsElement();
               
               hypothesisRecordsElement.Decode(frame, cursor, context);
               hypothesisRecords.Add(hypothesisRecordsElement);
            }
            HypothesisRecords = new ReadOnlyCollection<HypothesisRecordsElement>(hypothesisRecords);
         
         }
         #endregion

         #region Subclasses
      
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class HypothesisRecordsElement
         {
            
            private ulong m_payload;

            private LteAggregationLevel m_lteAggregationLevel;
            private byte m_candidate;

            private LteSearchSpaceType m_lteSearchSpaceType;
            private LteDciFormat m_lteDciFormat;
            private LteDecodeStatus m_lteDecodeStatus;
            private byte m_payloadSize;
            private Tailmatch m_tailmatch;
            private ushort m_nonZeroSymbolMismatchCountData;
            private byte m_startCCE;
            private ushort m_nonZeroLlrCountData;
            private ushort m_normalData;
            private ElevenBitPruneStatus m_elevenBitPruneStatus;
            private uint m_energyMetricData;
            private uint m_normEnergyMetricData;
            private uint m_symbolErrorRateData;

            #region Field properties

            public ulong Payload
            {
              get
              {
                  return m_payload;
              }
              internal set
              {

                  m_payload = value;

              }
            }

            public LteAggregationLevel LteAggregationLevel
            {
              get
              {
                  return m_lteAggregationLevel;
              }
              internal set
              {

                  m_lteAggregationLevel = value;

              }
            }

            public byte Candidate
            {
              get
              {
                  return m_candidate;
              }
              internal set
              {

                  m_candidate = value;

              }
            }

            public LteSearchSpaceType LteSearchSpaceType
            {
              get
              {
                  return m_lteSearchSpaceType;
              }
              internal set
              {

                  m_lteSearchSpaceType = value;

              }
            }

            public LteDciFormat DecodeStatus
            {
              get
              {
                  return m_lteDciFormat;
              }
              internal set
              {

                  m_lteDciFormat = value;

              }
            }

            public LteDecodeStatus DciFormat
            {
              get
              {
                  return m_lteDecodeStatus;
              }
              internal set
              {

                  m_lteDecodeStatus = value;

              }
            }

            public byte PayloadSize
            {
              get
              {
                  return m_payloadSize;
              }
              internal set
              {

                  m_payloadSize = value;

              }
            }

            public Tailmatch Tailmatch
            {
              get
              {
                  return m_tailmatch;
              }
              internal set
              {

                  m_tailmatch = value;

              }
            }

            public ushort NonZeroSymbolMismatchCountData
            {
              get
              {
                  return m_nonZeroSymbolMismatchCountData;
              }
              internal set
              {

                  m_nonZeroSymbolMismatchCountData = value;

              }
            }

            public byte StartCCE
            {
              get
              {
                  return m_startCCE;
              }
              internal set
              {

                  m_startCCE = value;

              }
            }

            public ushort NonZeroLlrCountData
            {
              get
              {
                  return m_nonZeroLlrCountData;
              }
              internal set
              {

                  m_nonZeroLlrCountData = value;

              }
            }

            public ushort NormalData
            {
              get
              {
                  return m_normalData;
              }
              internal set
              {

                  m_normalData = value;

              }
            }

            public ElevenBitPruneStatus ElevenBitPruneStatus
            {
              get
              {
                  return m_elevenBitPruneStatus;
              }
              internal set
              {

                  m_elevenBitPruneStatus = value;

              }
            }

            public uint EnergyMetricData
            {
              get
              {
                  return m_energyMetricData;
              }
              internal set
              {

                  m_energyMetricData = value;

              }
            }

            public uint NormEnergyMetricData
            {
              get
              {
                  return m_normEnergyMetricData;
              }
              internal set
              {

                  m_normEnergyMetricData = value;

              }
            }

            public uint SymbolErrorRateData
            {
              get
              {
                  return m_symbolErrorRateData;
              }
              internal set
              {

                  m_symbolErrorRateData = value;

              }
            }

            #endregion
        
            #region Message decoding

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Payload = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
                uint bits63To94 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack = new byte[4];
                
                Cursor cursor2 = new ReverseCursor(32, true);
                
                pack[0] = (byte)((bits63To94 >> 24) & 0xFF);
                pack[1] = (byte)((bits63To94 >> 16) & 0xFF);
                pack[2] = (byte)((bits63To94 >> 8) & 0xFF);
                pack[3] = (byte)((bits63To94 >> 0) & 0xFF);
                int lteAggregationLevel = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 2);
                this.LteAggregationLevel = (LteAggregationLevel)lteAggregationLevel;
                Candidate = (byte)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 3);
                int lteSearchSpaceType = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.LteSearchSpaceType = (LteSearchSpaceType)lteSearchSpaceType;
                int DecodeStatus = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.DecodeStatus = (LteDciFormat)DecodeStatus;
                int DciFormat = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 4);
                this.DciFormat = (LteDecodeStatus)DciFormat;
                PayloadSize = DataBitConverter.ToByteBigEndian(pack, cursor2);
                int tailmatch = (int)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 1);
                this.Tailmatch = (Tailmatch)tailmatch;
                NonZeroSymbolMismatchCountData = (ushort)DataBitConverter.ToUInt32BigEndian(pack, cursor2, 9);
                uint bits112To143 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack2 = new byte[4];
                
                Cursor cursor3 = new ReverseCursor(32, true);
                
                pack2[0] = (byte)((bits112To143 >> 24) & 0xFF);
                pack2[1] = (byte)((bits112To143 >> 16) & 0xFF);
                pack2[2] = (byte)((bits112To143 >> 8) & 0xFF);
                pack2[3] = (byte)((bits112To143 >> 0) & 0xFF);
                cursor3.Move((int)1);
                StartCCE = (byte)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 7);
                NonZeroLlrCountData = (ushort)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 9);
                NormalData = (ushort)DataBitConverter.ToUInt32BigEndian(pack2, cursor3, 15);
                uint bits144To175 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                
                byte[] pack3 = new byte[4];
                
                Cursor cursor4 = new ReverseCursor(32, true);
                
                pack3[0] = (byte)((bits144To175 >> 24) & 0xFF);
                pack3[1] = (byte)((bits144To175 >> 16) & 0xFF);
                pack3[2] = (byte)((bits144To175 >> 8) & 0xFF);
                pack3[3] = (byte)((bits144To175 >> 0) & 0xFF);
                int elevenBitPruneStatus = (int)DataBitConverter.ToUInt32BigEndian(pack3, cursor4, 11);
                this.ElevenBitPruneStatus = (ElevenBitPruneStatus)elevenBitPruneStatus;
                EnergyMetricData = DataBitConverter.ToUInt32BigEndian(pack3, cursor4, 21);
                NormEnergyMetricData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                SymbolErrorRateData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            #endregion
   

            #region Subclasses
            #endregion
         }
         #endregion
      }
      #endregion
   }
}
