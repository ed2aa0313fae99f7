using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
  /// <summary>
  /// Service Connect Completion
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(14, typeof(Layer3RtchMessage))]
  [Message( MessageIdentity.Layer3RtchServiceConnectCompletion )]
  [DisplayName( "Service Connect Completion" )]
  public class RtchServiceConnectCompletion : Layer3RtchMessage
  {
    IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    byte m_RESERVED;
    byte m_SERV_CON_SEQ;
    IeConditionalCrc16Bits m_CRC;


    #region static methods
    protected static DataModel.Message IdentifyMessage( HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context )
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchServiceConnectCompletion));
    } // End IdentifyMessage

    protected static Message CreateMessage( MessageIdentity identity, Frame data )
    {
      return new RtchServiceConnectCompletion(identity, data);
    } // End CreateMessage
    #endregion

    /// <summary>
    /// constructor
    /// </summary>
    protected RtchServiceConnectCompletion( MessageIdentity identity, Frame data )
      : base(identity, data)
    {

    } // End constructor

    #region public properties
    /// <summary>
    /// Conditional Layer 2 Block (CSCH/RCCH S10 Only).
    /// </summary>
    public IeConditionalCdmaLayer2RtchHeader layer2Block
    {
      get
      {
        return m_layer2Block;
      }
      internal set
      {
        m_layer2Block = value;
      } //  End setter
    } //  End property


    /// <summary>
    /// Reserved.
    /// </summary>
    public byte RESERVED
    {
      get
      {
        return m_RESERVED;
      }
      internal set
      {
        m_RESERVED = value;
      } //  End setter
    } //  End property


    /// <summary>
    /// Service Connect Sequence.
    /// </summary>
    public byte SERV_CON_SEQ
    {
      get
      {
        return m_SERV_CON_SEQ;
      }
      internal set
      {
        m_SERV_CON_SEQ = value;
      } //  End setter
    } //  End property


    /// <summary>
    /// Third CRC field (RCCH Only).
    /// </summary>
    public IeConditionalCrc16Bits CRC
    {
      get
      {
        return m_CRC;
      }
      internal set
      {
        m_CRC = value;
      } //  End setter
    } //  End property
    #endregion

    #region implementation
    protected internal override void DecodeMessage( DataFrame frame,
      Cursor cursor,
      DecoderContext context )
    {
      /* Calls the parent class DecodeMessage method to decode any parent fields and then
       * decodes the local fields. */
      base.DecodeMessage(frame, cursor, context);

      cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
      IeConditionalCdmaLayer2RtchHeader v_layer2Block = null;
      try
      {
        /* 
         * PROCESSING FIELD layer2Block
         */
        v_layer2Block = new IeConditionalCdmaLayer2RtchHeader();
        v_layer2Block.Decode(frame, cursor, context);
        layer2Block = v_layer2Block;

        /* 
         * PROCESSING FIELD RESERVED
         * Description of RESERVED: Reserved.
         * <para>
         * FILLER BIT RESERVE.
         * </para>
         */
        RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        /* 
         * PROCESSING FIELD SERV_CON_SEQ
         * Description of SERV_CON_SEQ: Service Connect Sequence.
         * <para>
         * SERV_CON_SEQ SETTING.  THE BASE STATION SHALL SET SERV_CON_SEQ TO
         * THE VALUE IN THE SERV_CON_SEQ FIELD OF THE SERVICE CONNECT
         * MESSAGE .
         * </para>
         */
        SERV_CON_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


      }
      finally
      {
        cursor.PopBitLimit();
      } //  End of try/finally

      {
        /* 
         * PROCESSING FIELD CRC
         * Description of CRC: Third CRC field (RCCH Only).
         */
        var CRC_element = new IeConditionalCrc16Bits();
        CRC_element.Decode(frame, cursor, context);
        CRC = (IeConditionalCrc16Bits)CRC_element;
      }   
    } // End DecodeMessage
    #endregion

  } // End class
} // End namespace
