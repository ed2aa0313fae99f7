/*
 * Decodes an EDGE/GPRS RLC/MAC uplink block report from a bit frame, after the general-format base
 * message has read its own part. DecodeMessage reads a 32-bit AFN, a timing advance byte and a
 * block count, then decodes at most eight BlocksElement entries and ends with a stop sync pattern.
 * Each BlocksElement reads its block type, timeslot and coding scheme under a 64-bit cursor limit.
 * Only for block types 0 and 1 does it go on to TagDATA for the split, puncturing, modulation,
 * power and two BSN fields. All readers share one cursor, so fields must be decoded strictly in
 * the order shown. Out-of-range values add warnings to the decoder context and do not stop
 * decoding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using System.Xml.Serialization;

using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
  /// <summary>
  /// Binds this type to its message identity and to PritatroGeneralFormatMessage, which is also its
  /// base class, as parent message.
  /// </summary>
  [MessageAttribute((MessageIdentity)0x8210)]
  [ParentMessageAttribute(new ushort[] { 3, 0x411 }, typeof(PritatroGeneralFormatMessage))]
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EDGE/GPRS RLC/MAC Uplink Block Report")]
  public class PritatroEdgeGprsRlcMacUplinkBlockReport : PritatroGeneralFormatMessage
  {
    // One block entry of the report. Its setters are internal, so outside code only reads it, and
    // Decode fills it.
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class BlocksElement
    {
      private byte m_BlockType;
      private byte m_TimeslotNr;
      private global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS m_CodingScheme;
      /// <summary>
      /// Stays null unless Decode read BlockType 0 or 1.
      /// </summary>
      private TagDATA m_OptionalDATA;

      /// <summary>
      /// Extra per-block fields, read only for block types 0 and 1: 14 bits of small fields, 8
      /// skipped bits, then two BSN elements.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagDATA
      {
        private byte m_SplitBlockIndicator;
        private byte m_Block1Puncturing;
        private byte m_Block2Puncturing;
        private byte m_Modulation;
        private byte m_TransmittedPower;
        private global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN m_Block1Bsn;
        private global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN m_Block2Bsn;

        public byte SplitBlockIndicator
        {
          get
          {
            return this.m_SplitBlockIndicator;
          }
          internal set
          {
            this.m_SplitBlockIndicator = value;
          }
        }

        public byte Block1Puncturing
        {
          get
          {
            return this.m_Block1Puncturing;
          }
          internal set
          {
            this.m_Block1Puncturing = value;
          }
        }

        public byte Block2Puncturing
        {
          get
          {
            return this.m_Block2Puncturing;
          }
          internal set
          {
            this.m_Block2Puncturing = value;
          }
        }

        public byte Modulation
        {
          get
          {
            return this.m_Modulation;
          }
          internal set
          {
            this.m_Modulation = value;
          }
        }

        public byte TransmittedPower
        {
          get
          {
            return this.m_TransmittedPower;
          }
          internal set
          {
            this.m_TransmittedPower = value;
          }
        }

        public global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN Block1Bsn
        {
          get
          {
            return this.m_Block1Bsn;
          }
          internal set
          {
            this.m_Block1Bsn = value;
          }
        }

        public global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN Block2Bsn
        {
          get
          {
            return this.m_Block2Bsn;
          }
          internal set
          {
            this.m_Block2Bsn = value;
          }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
          // Each call reads the given number of bits big-endian and advances the shared cursor, so
          // these five reads take 2+2+2+1+7 = 14 bits in sequence; no width exceeds 8, so the byte
          // cast loses nothing.
          this.SplitBlockIndicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          this.Block1Puncturing = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          this.Block2Puncturing = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          this.Modulation = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.TransmittedPower = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
          // Skips 8 bits without storing them; dropping this step would shift both BSN fields.
          cursor.Move(8);
          // Block 1 BSN must be decoded before block 2 because each reads from wherever the shared
          // cursor stands.
          global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN TimesSeriesRunningBlock1Bsn = new NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN();
          TimesSeriesRunningBlock1Bsn.Decode(frame, cursor, context);
          this.Block1Bsn = TimesSeriesRunningBlock1Bsn;
          global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN TimesSeriesRunningBlock2Bsn = new NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN();
          TimesSeriesRunningBlock2Bsn.Decode(frame, cursor, context);
          this.Block2Bsn = TimesSeriesRunningBlock2Bsn;
        }
      }

      public byte BlockType
      {
        get
        {
          return this.m_BlockType;
        }
        internal set
        {
          this.m_BlockType = value;
        }
      }

      public byte TimeslotNr
      {
        get
        {
          return this.m_TimeslotNr;
        }
        internal set
        {
          this.m_TimeslotNr = value;
        }
      }

      public global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS CodingScheme
      {
        get
        {
          return this.m_CodingScheme;
        }
        internal set
        {
          this.m_CodingScheme = value;
        }
      }

      public TagDATA OptionalDATA
      {
        get
        {
          return this.m_OptionalDATA;
        }
        internal set
        {
          this.m_OptionalDATA = value;
        }
      }

      public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
        // The element's reads sit under a 64-bit limit on the cursor; the finally block pops it
        // even if a nested decode throws, so the limit stack stays balanced for the next element.
        cursor.PushBitLimit(64);
        try
        {
          this.BlockType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
          // The warning spans the three bits just read (BitPosition - 3 to BitPosition - 1);
          // decoding continues and an out-of-range value such as 6 is kept as read.
          if(BlockType > 4)
          {
            context.AddRangeFaultWarning("Illegal Value for BlockType.", this.BlockType, "Decoder.InvalidValue", cursor.BitPosition - 3, cursor.BitPosition - 1);
          }
          this.TimeslotNr = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
          global::NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS TimesSeriesRunningCodingScheme = new NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS();
          // The coding-scheme element is given BlockType, so BlockType has to be decoded before
          // it.
          TimesSeriesRunningCodingScheme.Decode(frame, cursor, context, this.BlockType);
          this.CodingScheme = TimesSeriesRunningCodingScheme;
          // For types 2 to 4, or an invalid 5 to 7, OptionalDATA stays null and no further bits of
          // this element are read.
          if (this.BlockType == 0 || this.BlockType == 1)
          {
            TagDATA TimesSeriesRunningOptionalDATA = new TagDATA();
            TimesSeriesRunningOptionalDATA.Decode(frame, cursor, context);
            this.OptionalDATA = TimesSeriesRunningOptionalDATA;
          }
        }
        finally
        {
          cursor.PopBitLimit();
        }
      }
    }
    // Null until decoding or first access through Blocks.
    private ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement> m_blocks;

    private UInt32 AFN_private;
    private byte TimingAdvance_private;
    private byte BlocksNr_private;
    private global::NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern_private;

    /// <summary> 
    /// Static identify method used by the decoder framework. 
    /// </summary> 
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      // Examines no bits; any frame routed to this method becomes this message type.
      return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport));
    }

    /// <summary>
    /// Creation method that is used by the framework.
    /// </summary>
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
      return new global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport(identity, data);
    }

    /// <summary>  
    /// This class contains general information about a Pritatro Edge Gprs Rlc Mac Uplink Block Report 
    /// </summary>
    protected PritatroEdgeGprsRlcMacUplinkBlockReport(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }

    public UInt32 AFN
    {
      get
      {
        return this.AFN_private;
      }
      internal set
      {
        this.AFN_private = value;
      }
    }

    public byte TimingAdvance
    {
      get
      {
        return this.TimingAdvance_private;
      }
      internal set
      {
        this.TimingAdvance_private = value;
      }
    }

    public byte BlocksNr
    {
      get
      {
        return this.BlocksNr_private;
      }
      internal set
      {
        this.BlocksNr_private = value;
      }
    }

    // Lazily substitutes an empty read-only list when nothing has been decoded, so readers never
    // get null.
    public ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement> Blocks
    {
      get
      {
        if(this.m_blocks == null)
        {
          this.m_blocks = new ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement>(new List<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement>());
        }

        return this.m_blocks;
      }
      internal set
      {
        this.m_blocks = value;
      }
    }

    public global::NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern
    {
      get
      {
        return this.stopSyncPattern_private;
      }
      internal set
      {
        this.stopSyncPattern_private = value;
      }
    }

    /// <summary> 
    /// Internal method to decode the contents of the message. 
    /// </summary>
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Calls the base decoder first; the fields below are read from wherever it leaves the
      // cursor, so this order must be kept.
      base.DecodeMessage(frame, cursor, context);
      // AFN takes the full 32 bits; values above 2715647 only raise a warning covering those 32
      // bits.
      this.AFN = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
      if(AFN > 2715647)
      {
        context.AddRangeFaultWarning("Illegal Value for AFN.", this.AFN, "Decoder.InvalidValue", cursor.BitPosition - 32, cursor.BitPosition - 1);
      }
      // Reads one whole byte, as the 8-bit span of the BlocksNr warning below shows.
      this.TimingAdvance = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.BlocksNr = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if(BlocksNr > 8)
      {
        context.AddRangeFaultWarning("Maximum value for BlocksNr is 8.", this.BlocksNr, "Decoder.MasterMessageOutOfRange", cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      // The count is capped at 8 for both capacity and loop: BlocksNr 10 gives a warning and eight
      // decoded elements, while the BlocksNr property still reports 10.
      int NrOfBlocks = (this.BlocksNr > 8 ? 8 : this.BlocksNr);
      List<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement> TimesSeriesRunningBlocks = new List<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement>(NrOfBlocks);
      // Elements are decoded back to back from the shared cursor, so each begins where the
      // previous element's reads ended.
      for(int i = 0;i < 8 && i < this.BlocksNr; i++)
      {
        BlocksElement Blocks_temp = new BlocksElement();
        Blocks_temp.Decode(frame, cursor, context);
        TimesSeriesRunningBlocks.Add(Blocks_temp);
      }
      this.Blocks = new ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport.BlocksElement>(TimesSeriesRunningBlocks);
      // The stop sync pattern follows the last block, so where it starts depends on how many
      // blocks and optional parts were read.
      global::NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern_temp = new NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern();
      stopSyncPattern_temp.Decode(frame, cursor, context);
      this.stopSyncPattern = stopSyncPattern_temp;
    }
  }
}
