/*
 * Decodes one WCDMA HSUPA uplink trace record that sits under a NokiaV3Message parent, reading
 * fields in a fixed order from a cursor that every step shares and advances. The parent header is
 * decoded first, then a TTI size flag, a TTI count and a CFN byte. The TTI count decides how many
 * spreading-factor groups follow, each holding four 4-bit values. Whatever is left is handed to
 * IeShowRemainingBits. Because each read begins where the previous one stopped, changing the width
 * or order of any field moves every field after it.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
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
    #region NokiaWcdmaHsupaUplink

    /// <summary>
    /// There is no detailed description available.
    /// </summary>
    [Message(MessageIdentity.NokiaWcdmaHsupaUplink), DisplayName("WCDMA HSUPA Uplink"), Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 3, 6, 2 }, typeof(NokiaV3Message)) ]
    public class NokiaWcdmaHsupaUplink : NokiaV3Message
    {
      #region Private methods
      // Identification hook for the hierarchy manager: once the parent type has matched, it asks
      // the framework to build this type from the frame without reading anything itself.
      protected static NORRIRA.DataModel.Message IdentifyMessage( NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
      {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof(NokiaWcdmaHsupaUplink) );
      }
      // Factory that the framework uses to construct the message for a given identity and frame;
      // decoding happens later, in DecodeMessage.
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
        return new NokiaWcdmaHsupaUplink(identity, data);
      }
      
      // Protected, so instances are made only through the static factories above or by subclasses.
      protected NokiaWcdmaHsupaUplink(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {}
      #endregion

      //--- Properties --------------------------------------------

      #region TtiSize
      private NokiaTtiSize m_TtiSize; 
      //-------------------------------------------------------
      public NokiaTtiSize TtiSize
      {
        get { return m_TtiSize; }
        internal set { m_TtiSize = value; }
      }
      #endregion

      #region NumberOfTtisInTrace
      private byte m_NumberOfTtisInTrace; 
      //-------------------------------------------------------
      public byte NumberOfTtisInTrace
      {
        get { return m_NumberOfTtisInTrace; }
        internal set { m_NumberOfTtisInTrace = value; }
      }
      #endregion

      #region CFN
      private byte m_CFN; 
      //-------------------------------------------------------
      public byte CFN
      {
        get { return m_CFN; }
        internal set { m_CFN = value; }
      }
      #endregion

      #region EdpdchSfData
      // Stays null until DecodeMessage assigns it; the getter hides that null from callers.
      private System.Collections.ObjectModel.ReadOnlyCollection< EdpdchSfDataElement > m_edpdchSfData;
      //-------------------------------------------------------
      public System.Collections.ObjectModel.ReadOnlyCollection< EdpdchSfDataElement > EdpdchSfData
      {
        // If nothing has been decoded yet, an empty read-only collection is created on first
        // access and cached, so callers never get null back.
        get
        {
          if (m_edpdchSfData == null)
          {
            m_edpdchSfData = new System.Collections.ObjectModel.ReadOnlyCollection< EdpdchSfDataElement >(new System.Collections.Generic.List< EdpdchSfDataElement >());
          }
          return m_edpdchSfData;
        }
        internal set 
        { 
          m_edpdchSfData = value;
        }
      }
      #endregion

      #region ShowRemainingBits
      // Unlike EdpdchSfData, this has no lazy default and stays null until DecodeMessage has run.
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
      #region EdpdchSfDataElement
      [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class EdpdchSfDataElement
      {      
        #region EdpdchSpreadingFactorForTti3
        private EdpdchSpreadingFactor m_EdpdchSpreadingFactorForTti3; 
        //-------------------------------------------------------
        public EdpdchSpreadingFactor EdpdchSpreadingFactorForTti3
        {
          get { return m_EdpdchSpreadingFactorForTti3; }
          internal set { m_EdpdchSpreadingFactorForTti3 = value; }
        }
        #endregion

        #region EdpdchSpreadingFactorForTti2
        private EdpdchSpreadingFactor m_EdpdchSpreadingFactorForTti2; 
        //-------------------------------------------------------
        public EdpdchSpreadingFactor EdpdchSpreadingFactorForTti2
        {
          get { return m_EdpdchSpreadingFactorForTti2; }
          internal set { m_EdpdchSpreadingFactorForTti2 = value; }
        }
        #endregion

        #region EdpdchSpreadingFactorForTti1
        private EdpdchSpreadingFactor m_EdpdchSpreadingFactorForTti1; 
        //-------------------------------------------------------
        public EdpdchSpreadingFactor EdpdchSpreadingFactorForTti1
        {
          get { return m_EdpdchSpreadingFactorForTti1; }
          internal set { m_EdpdchSpreadingFactorForTti1 = value; }
        }
        #endregion

        #region EdpdchSpreadingFactorForTti0
        private EdpdchSpreadingFactor m_EdpdchSpreadingFactorForTti0; 
        //-------------------------------------------------------
        public EdpdchSpreadingFactor EdpdchSpreadingFactorForTti0
        {
          get { return m_EdpdchSpreadingFactorForTti0; }
          internal set { m_EdpdchSpreadingFactorForTti0 = value; }
        }
        #endregion

        /// <summary>
        /// Reads four consecutive 4-bit values, 16 bits in all, in the order TTI3, TTI2, TTI1,
        /// TTI0, so the highest-numbered TTI comes first in the bit stream; the values are cast to
        /// the enum without checking that they are defined.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
          // Composite Type    IE-Name: [EdpdchSfData] 
          ////////////EdpdchSpreadingFactor [enum8, 4]
          EdpdchSpreadingFactor __v__EdpdchSpreadingFactorForTti3 = (EdpdchSpreadingFactor)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
          this.EdpdchSpreadingFactorForTti3 = __v__EdpdchSpreadingFactorForTti3;
          EdpdchSpreadingFactor __v__EdpdchSpreadingFactorForTti2 = (EdpdchSpreadingFactor)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
          this.EdpdchSpreadingFactorForTti2 = __v__EdpdchSpreadingFactorForTti2;
          EdpdchSpreadingFactor __v__EdpdchSpreadingFactorForTti1 = (EdpdchSpreadingFactor)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
          this.EdpdchSpreadingFactorForTti1 = __v__EdpdchSpreadingFactorForTti1;
          EdpdchSpreadingFactor __v__EdpdchSpreadingFactorForTti0 = (EdpdchSpreadingFactor)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
          this.EdpdchSpreadingFactorForTti0 = __v__EdpdchSpreadingFactorForTti0;
        }
      }
      #endregion

      //--- Methods -----------------------------------------------
      protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
      {
        // The parent header must be decoded first, because this message's fields start wherever
        // the base decode leaves the cursor.
        base.DecodeMessage(frame, cursor, context);
        // Skips 2 positions that no property stores, before the 1-bit TTI size read.
        cursor.Move(2);
        // Type:Sequence     IE-Name: [TtiSize] 
        ////////////TtiSizeValues [enum8, 1]
        NokiaTtiSize __v__TtiSize = (NokiaTtiSize)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        // Stores the 1-bit TTI size; the next read takes the 5-bit TTI count, so
        // NumberOfTtisInTrace can only be 0 to 31.
        this.TtiSize = __v__TtiSize;
        // Type:Sequence     IE-Name: [NumberOfTtisInTrace] 
        ////////////NumberOfTtisInTrace [byte, 5]
        byte __v__NumberOfTtisInTrace = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.NumberOfTtisInTrace = __v__NumberOfTtisInTrace;
        // Type:Sequence     IE-Name: [CFN] 
        ////////////CFN [byte, 8]
        byte __v__CFN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // CFN is a full byte and is read directly rather than through the bit-width overload.
        this.CFN = __v__CFN;
        // Type:Sequence     IE-Name: [EdpdchSfData] 
        ////////////EdpdchSfData [seqOf, 8]
        int __v__EdpdchSfDataCount = 8;
        // The element count is ceil(TTIs / 4), computed as (n + 3) / 4; for example 5 TTIs gives 8
        // / 4 = 2 groups, and 31 TTIs gives 34 / 4 = 8, which matches the cap of 8.
        System.Collections.Generic.List< EdpdchSfDataElement > __v__EdpdchSfData = new System.Collections.Generic.List< EdpdchSfDataElement >(Math.Min(((int)NumberOfTtisInTrace+3)/4, __v__EdpdchSfDataCount));
        for (int __v__EdpdchSfDataPos = 0; __v__EdpdchSfDataPos < __v__EdpdchSfDataCount; ++__v__EdpdchSfDataPos)
        {
          // The loop always runs 8 times, but only the first (n + 3) / 4 iterations decode
          // anything, so absent groups consume no bits; when n is 0 the list stays empty.
          if (__v__EdpdchSfDataPos < ((int)NumberOfTtisInTrace+3)/4)
          {
            EdpdchSfDataElement __v__EdpdchSfDataElement = new EdpdchSfDataElement();
            __v__EdpdchSfDataElement.Decode( frame, cursor, context );
            __v__EdpdchSfData.Add (__v__EdpdchSfDataElement);
          }
        }
        // The list is wrapped as read-only so that callers cannot change the decoded groups.
        this.EdpdchSfData = new System.Collections.ObjectModel.ReadOnlyCollection< EdpdchSfDataElement >(__v__EdpdchSfData);
        // Type:Sequence     IE-Name: [ShowRemainingBits] 
        ////////////ShowRemainingBits [seq]
        NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits __v__ShowRemainingBits = new NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits();
        // Decoded last, from wherever the earlier fields left the cursor, so it covers the bits
        // that follow the last spreading-factor group.
        __v__ShowRemainingBits.Decode(frame, cursor, context);
        this.ShowRemainingBits = __v__ShowRemainingBits;
      }
    }
    #endregion
}
