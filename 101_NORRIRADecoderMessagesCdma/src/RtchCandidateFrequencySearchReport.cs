/*
 * Decodes the Candidate Frequency Search Report that arrives as a Layer3RtchMessage and stores its
 * fields as a tree of read-only objects. Identification creates an empty message, and
 * DecodeMessage then reads the fields in order from the frame with one shared cursor. Every nested
 * Decode call advances that same cursor, so the call order inside each Decode method fixes the bit
 * layout. Two bit limits are pushed and popped around the body, and the mode-specific part is read
 * by one of two nested record types chosen by SEARCH_MODE. A CRC element is read after both limits
 * are popped.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
  /// <summary>
  /// Registered as child 0x14 of Layer3RtchMessage under its own MessageIdentity; the display name
  /// is what views of the decoded tree show.
  /// </summary>
  [Serializable, ParentMessage(0x14, typeof (Layer3RtchMessage)), MessageAttribute(MessageIdentity.NORRIRA_CDMA_MESSAGE_RTCH_CANDIDATE_FREQ_SEARCH_REPORT), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Candidate Frequency Search Report")]
  public class RtchCandidateFrequencySearchReport : Layer3RtchMessage
  {
    /// <summary>
    /// Each backing field holds a value read by DecodeMessage; the public setters are internal, so
    /// only code in this assembly assigns them.
    /// </summary>
    private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    private byte m_lAST_SRCH_MSG;
    private byte m_lAST_SRCH_MSG_SEQ;
    private byte m_sEARCH_MODE;
    private byte m_mODE_SPECIFIC_LEN;
    /// <summary>
    /// Only one of these two is assigned, as SEARCH_MODE selects; the other stays null, and both
    /// stay null for any mode other than 0 or 1.
    /// </summary>
    private RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000 m_optionalSEARCH_MODE_0000;
    private RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001 m_optionalSEARCH_MODE_0001;
    private IeConditionalCrc16Bits m_cRC;

    /// <summary>
    /// Ignores cursor and context: any frame routed here is taken as this message type, and an
    /// instance is made by type through InternalCreateMessage.
    /// </summary>
    protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (RtchCandidateFrequencySearchReport));
    }

    /// <summary>
    /// Factory that reaches the protected constructor, so outside callers get instances only
    /// through this or identification.
    /// </summary>
    protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (NORRIRA.DataModel.Message) new RtchCandidateFrequencySearchReport(identity, data);
    }

    /// <summary>
    /// Leaves every field at its default; nothing is read until DecodeMessage runs.
    /// </summary>
    protected RtchCandidateFrequencySearchReport(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public IeConditionalCdmaLayer2RtchHeader layer2Block
    {
      get
      {
        return this.m_layer2Block;
      }
      internal set
      {
        this.m_layer2Block = value;
      }
    }

    public byte LAST_SRCH_MSG
    {
      get
      {
        return this.m_lAST_SRCH_MSG;
      }
      internal set
      {
        this.m_lAST_SRCH_MSG = value;
      }
    }

    public byte LAST_SRCH_MSG_SEQ
    {
      get
      {
        return this.m_lAST_SRCH_MSG_SEQ;
      }
      internal set
      {
        this.m_lAST_SRCH_MSG_SEQ = value;
      }
    }

    public byte SEARCH_MODE
    {
      get
      {
        return this.m_sEARCH_MODE;
      }
      internal set
      {
        this.m_sEARCH_MODE = value;
      }
    }

    public byte MODE_SPECIFIC_LEN
    {
      get
      {
        return this.m_mODE_SPECIFIC_LEN;
      }
      internal set
      {
        this.m_mODE_SPECIFIC_LEN = value;
      }
    }

    public RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000 OptionalSEARCH_MODE_0000
    {
      get
      {
        return this.m_optionalSEARCH_MODE_0000;
      }
      internal set
      {
        this.m_optionalSEARCH_MODE_0000 = value;
      }
    }

    public RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001 OptionalSEARCH_MODE_0001
    {
      get
      {
        return this.m_optionalSEARCH_MODE_0001;
      }
      internal set
      {
        this.m_optionalSEARCH_MODE_0001 = value;
      }
    }

    public IeConditionalCrc16Bits CRC
    {
      get
      {
        return this.m_cRC;
      }
      internal set
      {
        this.m_cRC = value;
      }
    }

    /// <summary>
    /// Reads the body in bit order: layer 2 header, four fixed fields, the mode-specific record,
    /// then the CRC. The two try/finally blocks pop the limits in reverse push order even when a
    /// nested Decode throws, so the cursor's limit stack stays balanced for the caller.
    /// </summary>
    internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // The base class reads its part first, so the reads below start where the base left the
      // cursor.
      base.DecodeMessage(frame, cursor, context);
      // Caps the body at a bit count that CompensateForCdmaLayer2 works out from 16, the bits left
      // and the context. The CRC is read only after this limit is popped, so it lies outside the
      // capped body.
      cursor.PushBitLimit((int) CdmaUtility.CompensateForCdmaLayer2((ushort) 16, cursor.BitsLeft, context));
      try
      {
        // The header is decoded inside the outer limit, so its reads are capped as well.
        IeConditionalCdmaLayer2RtchHeader header = new IeConditionalCdmaLayer2RtchHeader();
        header.Decode(frame, cursor, context);
        this.layer2Block = header;
        // Widths are 1, 2 and 4 bits, so every value fits its byte cast; SEARCH_MODE ranges from 0
        // to 15.
        this.LAST_SRCH_MSG = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.LAST_SRCH_MSG_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        this.SEARCH_MODE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        // A full byte giving the length of the mode-specific record in octets.
        this.MODE_SPECIFIC_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Converts octets to bits: a MODE_SPECIFIC_LEN of 12 caps the following reads at 96 bits,
        // and the largest value, 255, gives 2040, so the product cannot overflow an int.
        cursor.PushBitLimit((int) this.MODE_SPECIFIC_LEN * 8);
        try
        {
          // Only modes 0 and 1 have a record type; for modes 2 to 15 nothing is read inside this
          // limit and both Optional properties stay null.
          switch (this.SEARCH_MODE)
          {
            case 0:
              RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000 searchMode0000 = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000();
              searchMode0000.Decode(frame, cursor, context);
              this.OptionalSEARCH_MODE_0000 = searchMode0000;
              break;
            case 1:
              RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001 searchMode0001 = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001();
              searchMode0001.Decode(frame, cursor, context);
              this.OptionalSEARCH_MODE_0001 = searchMode0001;
              break;
          }
        }
        finally
        {
          // Removes the mode-specific limit first, because it was pushed last.
          cursor.PopBitLimit();
        }
      }
      finally
      {
        // Restores the limit that was in force before DecodeMessage pushed its own.
        cursor.PopBitLimit();
      }
      // Read after both pops, so the CRC is not bound by the body or mode-specific limits.
      IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
      crc.Decode(frame, cursor, context);
      this.CRC = crc;
    }

    /// <summary>
    /// Record read when SEARCH_MODE is 0. It holds a 32-bit fixed part, one 24-bit entry per pilot,
    /// and an optional second per-pilot list.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagSEARCH_MODE_0000
    {
      private byte m_bAND_CLASS;
      private ushort m_cDMA_FREQ;
      private byte m_sF_TOTAL_RX_PWR;
      private byte m_cF_TOTAL_RX_PWR;
      private byte m_nUM_PILOTS;
      private RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA m_optionalRevA;
      /// <summary>
      /// May stay null until Decode runs; the property getter swaps null for an empty list.
      /// </summary>
      private ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;

      public byte BAND_CLASS
      {
        get
        {
          return this.m_bAND_CLASS;
        }
        internal set
        {
          this.m_bAND_CLASS = value;
        }
      }

      public ushort CDMA_FREQ
      {
        get
        {
          return this.m_cDMA_FREQ;
        }
        internal set
        {
          this.m_cDMA_FREQ = value;
        }
      }

      public byte SF_TOTAL_RX_PWR
      {
        get
        {
          return this.m_sF_TOTAL_RX_PWR;
        }
        internal set
        {
          this.m_sF_TOTAL_RX_PWR = value;
        }
      }

      public byte CF_TOTAL_RX_PWR
      {
        get
        {
          return this.m_cF_TOTAL_RX_PWR;
        }
        internal set
        {
          this.m_cF_TOTAL_RX_PWR = value;
        }
      }

      public byte NUM_PILOTS
      {
        get
        {
          return this.m_nUM_PILOTS;
        }
        internal set
        {
          this.m_nUM_PILOTS = value;
        }
      }

      /// <summary>
      /// Callers never see null here: before Decode runs, the getter builds and keeps an empty
      /// read-only list.
      /// </summary>
      public ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY
      {
        get
        {
          if (this.m_nUM_PILOTS_ARRAY == null)
            this.m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement>((IList<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement>) new List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement>());
          return this.m_nUM_PILOTS_ARRAY;
        }
        internal set
        {
          this.m_nUM_PILOTS_ARRAY = value;
        }
      }

      /// <summary>
      /// Null unless bits remain after the first pilot list and the recorded protocol revision is 7
      /// or higher.
      /// </summary>
      public RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA OptionalRevA
      {
        get
        {
          return this.m_optionalRevA;
        }
        internal set
        {
          this.m_optionalRevA = value;
        }
      }

      /// <summary>
      /// Reads, in order, 5, 11, 5, 5 and 6 bits (32 in all), then NUM_PILOTS entries of 24 bits
      /// each. With NUM_PILOTS = 3 that comes to 32 + 72 = 104 bits before the optional part.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.BAND_CLASS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.CDMA_FREQ = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        this.SF_TOTAL_RX_PWR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.CF_TOTAL_RX_PWR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        // A 6-bit field, so the count is 0 to 63; zero gives an empty list, and no entries are
        // read.
        this.NUM_PILOTS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        // Capacity and loop both stop at 64 entries, so the count read from the bits cannot make
        // the list grow past that.
        List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement> list = new List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement>((int) this.NUM_PILOTS > 64 ? 64 : (int) this.NUM_PILOTS);
        for (int i = 0; i < 64 && i < (int) this.NUM_PILOTS; ++i)
        {
          RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement pilotsArrayElement = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement();
          pilotsArrayElement.Decode(frame, cursor, context);
          list.Add(pilotsArrayElement);
        }
        // Wraps the list read-only, so callers cannot add or remove pilots.
        this.NUM_PILOTS_ARRAY = new ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement>((IList<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement>) list);
        // Checked against the mode-specific limit. If that limit leaves no bits, the optional part
        // is absent, and OptionalRevA stays null.
        if (cursor.BitsLeft < 1)
          return;
        // A value of 6 is used when no protocol revision is recorded in the context, so without a
        // record the optional part is skipped.
        if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, (byte) 6) < (byte) 7)
          return;
        RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA tagRevA = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA();
        // Passes the same pilot count, so when both lists are present they have the same length.
        tagRevA.Decode(frame, cursor, context, this.NUM_PILOTS);
        this.OptionalRevA = tagRevA;
      }

      public TagSEARCH_MODE_0000()
      {
      }

      /// <summary>
      /// One pilot entry of 15 + 6 + 3 = 24 bits, read in that order.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class NUM_PILOTS_ARRAYElement
      {
        private ushort m_pILOT_PN_PHASE;
        private byte m_pILOT_STRENGTH;
        private byte m_rESERVED_1;

        public ushort PILOT_PN_PHASE
        {
          get
          {
            return this.m_pILOT_PN_PHASE;
          }
          internal set
          {
            this.m_pILOT_PN_PHASE = value;
          }
        }

        public byte PILOT_STRENGTH
        {
          get
          {
            return this.m_pILOT_STRENGTH;
          }
          internal set
          {
            this.m_pILOT_STRENGTH = value;
          }
        }

        public byte RESERVED_1
        {
          get
          {
            return this.m_rESERVED_1;
          }
          internal set
          {
            this.m_rESERVED_1 = value;
          }
        }

        /// <summary>
        /// The 15-bit field fits in ushort and the 6-bit and 3-bit fields fit in byte, so none of
        /// the casts drops bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          this.PILOT_PN_PHASE = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
          this.PILOT_STRENGTH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
          this.RESERVED_1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
      }

      /// <summary>
      /// Optional second per-pilot list that follows the first list when the revision check passes.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagRevA
      {
        private ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element> m_nUM_PILOTS_ARRAY_2;

        /// <summary>
        /// Like the first list, returns a cached empty read-only list rather than null before
        /// Decode assigns one.
        /// </summary>
        public ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element> NUM_PILOTS_ARRAY_2
        {
          get
          {
            if (this.m_nUM_PILOTS_ARRAY_2 == null)
              this.m_nUM_PILOTS_ARRAY_2 = new ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element>((IList<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element>) new List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element>());
            return this.m_nUM_PILOTS_ARRAY_2;
          }
          internal set
          {
            this.m_nUM_PILOTS_ARRAY_2 = value;
          }
        }

        /// <summary>
        /// The count comes from the caller instead of the bits, so this part holds no count field
        /// of its own. Each entry is at least 1 bit long.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
        {
          // Capped at 64 entries in the same way as the first list.
          List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element> list = new List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element>((int) NUM_PILOTS > 64 ? 64 : (int) NUM_PILOTS);
          for (int i = 0; i < 64 && i < (int) NUM_PILOTS; ++i)
          {
            RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element arrayElement = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element();
            arrayElement.Decode(frame, cursor, context);
            list.Add(arrayElement);
          }
          this.NUM_PILOTS_ARRAY_2 = new ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element>((IList<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element>) list);
        }

        public TagRevA()
        {
        }

        /// <summary>
        /// Entry made of a 1-bit flag and, when the flag is set, a nested pilot record.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_PILOTS_ARRAY_2Element
        {
          private byte m_pILOT_REC_INCL;
          private RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element.TagINCL_PILOT_REC_INCL m_optionalINCL_PILOT_REC_INCL;

          public byte PILOT_REC_INCL
          {
            get
            {
              return this.m_pILOT_REC_INCL;
            }
            internal set
            {
              this.m_pILOT_REC_INCL = value;
            }
          }

          public RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element.TagINCL_PILOT_REC_INCL OptionalINCL_PILOT_REC_INCL
          {
            get
            {
              return this.m_optionalINCL_PILOT_REC_INCL;
            }
            internal set
            {
              this.m_optionalINCL_PILOT_REC_INCL = value;
            }
          }

          /// <summary>
          /// A flag of 0 ends the entry after 1 bit and leaves OptionalINCL_PILOT_REC_INCL null.
          /// </summary>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            this.PILOT_REC_INCL = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Only the value 1 leads on; the flag is one bit, so 0 is the only other value.
            if (this.PILOT_REC_INCL != (byte) 1)
              return;
            RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element.TagINCL_PILOT_REC_INCL inclPilotRec = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element.TagINCL_PILOT_REC_INCL();
            inclPilotRec.Decode(frame, cursor, context);
            this.OptionalINCL_PILOT_REC_INCL = inclPilotRec;
          }

          public NUM_PILOTS_ARRAY_2Element()
          {
          }

          /// <summary>
          /// Pilot record: a 3-bit type and a 3-bit length, then fields whose decoding depends on
          /// both.
          /// </summary>
          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagINCL_PILOT_REC_INCL
          {
            private byte m_pILOT_REC_TYPE;
            private byte m_rECORD_LEN;
            private IeNGHBR_TypeSpecificFields m_typeSpecificFields;

            public byte PILOT_REC_TYPE
            {
              get
              {
                return this.m_pILOT_REC_TYPE;
              }
              internal set
              {
                this.m_pILOT_REC_TYPE = value;
              }
            }

            public byte RECORD_LEN
            {
              get
              {
                return this.m_rECORD_LEN;
              }
              internal set
              {
                this.m_rECORD_LEN = value;
              }
            }

            public IeNGHBR_TypeSpecificFields TypeSpecificFields
            {
              get
              {
                return this.m_typeSpecificFields;
              }
              internal set
              {
                this.m_typeSpecificFields = value;
              }
            }

            /// <summary>
            /// Type and length are each 3 bits, so both range from 0 to 7 before they are passed
            /// on.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              this.PILOT_REC_TYPE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
              this.RECORD_LEN = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
              IeNGHBR_TypeSpecificFields typeSpecificFields = new IeNGHBR_TypeSpecificFields();
              // IeNGHBR_TypeSpecificFields gets the type and length just read, so they must be
              // read before this call.
              typeSpecificFields.Decode(frame, cursor, context, this.PILOT_REC_TYPE, this.RECORD_LEN);
              this.TypeSpecificFields = typeSpecificFields;
            }
          }
        }
      }
    }

    /// <summary>
    /// Record read when SEARCH_MODE is 1: 18 fixed bits, then one 17-bit entry per analog
    /// frequency.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagSEARCH_MODE_0001
    {
      private byte m_bAND_CLASS;
      private byte m_sF_TOTAL_RX_PWR;
      private byte m_nUM_ANALOG_FREQS;
      private byte m_rESERVED_2;
      private ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement> m_nUM_ANALOG_FREQS_ARRAY;

      public byte BAND_CLASS
      {
        get
        {
          return this.m_bAND_CLASS;
        }
        internal set
        {
          this.m_bAND_CLASS = value;
        }
      }

      public byte SF_TOTAL_RX_PWR
      {
        get
        {
          return this.m_sF_TOTAL_RX_PWR;
        }
        internal set
        {
          this.m_sF_TOTAL_RX_PWR = value;
        }
      }

      public byte NUM_ANALOG_FREQS
      {
        get
        {
          return this.m_nUM_ANALOG_FREQS;
        }
        internal set
        {
          this.m_nUM_ANALOG_FREQS = value;
        }
      }

      public byte RESERVED_2
      {
        get
        {
          return this.m_rESERVED_2;
        }
        internal set
        {
          this.m_rESERVED_2 = value;
        }
      }

      /// <summary>
      /// Returns a cached empty read-only list, never null, before Decode assigns one.
      /// </summary>
      public ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement> NUM_ANALOG_FREQS_ARRAY
      {
        get
        {
          if (this.m_nUM_ANALOG_FREQS_ARRAY == null)
            this.m_nUM_ANALOG_FREQS_ARRAY = new ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement>((IList<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement>) new List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement>());
          return this.m_nUM_ANALOG_FREQS_ARRAY;
        }
        internal set
        {
          this.m_nUM_ANALOG_FREQS_ARRAY = value;
        }
      }

      /// <summary>
      /// Reads 5, 5, 3 and 5 bits, then the entries. With NUM_ANALOG_FREQS = 2 that comes to 18 + 2
      /// × 17 = 52 bits.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.BAND_CLASS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.SF_TOTAL_RX_PWR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        // A 3-bit count, so 0 to 7 entries follow; zero leaves an empty list.
        this.NUM_ANALOG_FREQS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        this.RESERVED_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        // Capacity and loop stop at 8 entries, the bound applied to this list.
        List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement> list = new List<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement>((int) this.NUM_ANALOG_FREQS > 8 ? 8 : (int) this.NUM_ANALOG_FREQS);
        for (int i = 0; i < 8 && i < (int) this.NUM_ANALOG_FREQS; ++i)
        {
          RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement analogFreqsArrayElement = new RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement();
          analogFreqsArrayElement.Decode(frame, cursor, context);
          list.Add(analogFreqsArrayElement);
        }
        this.NUM_ANALOG_FREQS_ARRAY = new ReadOnlyCollection<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement>((IList<RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement>) list);
      }

      public TagSEARCH_MODE_0001()
      {
      }

      /// <summary>
      /// One analog frequency entry: 11 bits of frequency, then 6 bits of signal strength.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class NUM_ANALOG_FREQS_ARRAYElement
      {
        private ushort m_aNALOG_FREQ;
        private byte m_sIGNAL_STRENGTH;

        public ushort ANALOG_FREQ
        {
          get
          {
            return this.m_aNALOG_FREQ;
          }
          internal set
          {
            this.m_aNALOG_FREQ = value;
          }
        }

        public byte SIGNAL_STRENGTH
        {
          get
          {
            return this.m_sIGNAL_STRENGTH;
          }
          internal set
          {
            this.m_sIGNAL_STRENGTH = value;
          }
        }

        /// <summary>
        /// Reads 17 bits; the 11-bit value fits ushort and the 6-bit value fits byte.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          this.ANALOG_FREQ = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
          this.SIGNAL_STRENGTH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
      }
    }
  }
}
