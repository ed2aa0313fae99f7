/*
 * Decodes a WCDMA PCCPCH channel status record under a NokiaV3Message parent. After the parent
 * header, it reads one state byte. When the protocol version is 32 or higher, it then reads a
 * nested group holding a downlink UARFCN and a primary scrambling code, and reports a range
 * warning for out-of-range codes. The remaining bits go to IeShowRemainingBits. Because all reads
 * share one advancing cursor, the version check decides where the remaining bits begin.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;  //--- Please don't remove this, it's used by some language.

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Nokia
{
    #region NokiaWcdmaPccpchChannelStatus

    /// <summary>
    /// There is no detailed description available.
    /// </summary>
    [Message(MessageIdentity.NokiaWcdmaPccpchChannelStatus), DisplayName("WCDMA PCCPCH Channel Status"), Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 4, 2, 0 }, typeof(NokiaV3Message)) ]
    public class NokiaWcdmaPccpchChannelStatus : NokiaV3Message
    {
      #region Private methods
      // Identification hook: once the parent has matched, it has the framework create this type
      // from the frame without consuming any bits.
      protected static NORRIRA.DataModel.Message IdentifyMessage( NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
      {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof(NokiaWcdmaPccpchChannelStatus) );
      }
      // Construction factory used by the framework; field decoding happens later, in
      // DecodeMessage.
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
        return new NokiaWcdmaPccpchChannelStatus(identity, data);
      }
      
      protected NokiaWcdmaPccpchChannelStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {}
      #endregion

      //--- Properties --------------------------------------------

      #region RRC_PCCPCH_State
      private byte m_RRC_PCCPCH_State; 
      //-------------------------------------------------------
      public byte RRC_PCCPCH_State
      {
        get { return m_RRC_PCCPCH_State; }
        internal set { m_RRC_PCCPCH_State = value; }
      }
      #endregion

      #region OptionalVersion32OrNewer
      // Remains null when ProtocolVersion is below 32, so readers must check for null before using
      // it.
      private TagVersion32OrNewer m_OptionalVersion32OrNewer; 
      //-------------------------------------------------------
      public TagVersion32OrNewer OptionalVersion32OrNewer
      {
        get { return m_OptionalVersion32OrNewer; }
        internal set { m_OptionalVersion32OrNewer = value; }
      }
      #endregion

      #region ShowRemainingBits
      private NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits m_ShowRemainingBits;
      //-------------------------------------------------------
      public NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits ShowRemainingBits
      {
        get
        {
          return m_ShowRemainingBits;
        }
        internal set { m_ShowRemainingBits = value; }
      }
      #endregion

      //--- Information Elements ----------------------------------
      #region TagVersion32OrNewer
      [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class TagVersion32OrNewer
      {      
        #region WcdmaDlUarfcn
        private ushort m_WcdmaDlUarfcn; 
        //-------------------------------------------------------
        public ushort WcdmaDlUarfcn
        {
          get { return m_WcdmaDlUarfcn; }
          internal set { m_WcdmaDlUarfcn = value; }
        }
        #endregion

        #region PrimarySC
        private ushort m_PrimarySC; 
        //-------------------------------------------------------
        public ushort PrimarySC
        {
          get { return m_PrimarySC; }
          internal set { m_PrimarySC = value; }
        }
        #endregion

        /// <summary>
        /// Skips 8 positions that no property stores, then reads two 16-bit big-endian values in
        /// sequence: UARFCN first, then the primary scrambling code.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
          // Composite Type    IE-Name: [OptionalVersion32OrNewer] 
          cursor.Move(8);
          ////////////WcdmaDlUarfcn [ushort]
          ushort __v__WcdmaDlUarfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
          this.WcdmaDlUarfcn = __v__WcdmaDlUarfcn;
          ////////////PrimarySC [ushort]
          ushort __v__PrimarySC = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
          this.PrimarySC = __v__PrimarySC;
          // Values above 511 are still stored, but a warning is recorded for the 16 bits just
          // read; for example, if the cursor is at bit 100 after the read, the reported span is 84
          // to 99.
          if (this.PrimarySC > 511)
          {
            context.AddRangeFaultWarning("PrimarySC", this.PrimarySC, "NOKIA_R111_WCDMA_PCCPCH_CHANNEL_STATUS.inx", cursor.BitPosition - 16, cursor.BitPosition - 1);
          }
        }
      }
      #endregion

      //--- Methods -----------------------------------------------
      protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
      {
        // The base header has to be decoded first, both to place the cursor and because the
        // version gate below tests the inherited ProtocolVersion.
        base.DecodeMessage(frame, cursor, context);
        // Type:Sequence     IE-Name: [RRC_PCCPCH_State] 
        ////////////RRC_PCCPCH_State [byte, 8]
        byte __v__RRC_PCCPCH_State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // The gate is inclusive: version 32 reads the nested group and version 31 does not, and in
        // that case no bits are consumed, so the remaining bits start right after this state byte.
        this.RRC_PCCPCH_State = __v__RRC_PCCPCH_State;
        // Type:Sequence     IE-Name: [OptionalVersion32OrNewer] 
        ////////////OptionalVersion32OrNewer [opt, Version]
        if (ProtocolVersion >= (uint)32)
        {
          TagVersion32OrNewer __v__OptionalVersion32OrNewer = new TagVersion32OrNewer();
          __v__OptionalVersion32OrNewer.Decode(frame, cursor, context);
          this.OptionalVersion32OrNewer = __v__OptionalVersion32OrNewer;
        }
        // Type:Sequence     IE-Name: [ShowRemainingBits] 
        ////////////ShowRemainingBits [seq]
        NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits __v__ShowRemainingBits = new NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits();
        // Decoded last, from wherever the cursor stopped, so its start depends on whether the
        // version-gated group was read.
        __v__ShowRemainingBits.Decode(frame, cursor, context);
        this.ShowRemainingBits = __v__ShowRemainingBits;
      }
    }
    #endregion
}
