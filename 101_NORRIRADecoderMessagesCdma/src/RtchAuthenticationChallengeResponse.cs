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
  /// Authentication Challenge Response
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(2, typeof(Layer3RtchMessage))]
  [Message( MessageIdentity.Layer3RtchAuthenticationChallengeResponse )]
  [DisplayName( "Authentication Challenge Response" )]
  public class RtchAuthenticationChallengeResponse : Layer3RtchMessage
  {
    IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    uint m_AUTHU;
    IeConditionalCrc16Bits m_CRC;


    #region static methods
    protected static DataModel.Message IdentifyMessage( HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context )
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchAuthenticationChallengeResponse));
    } // End IdentifyMessage

    protected static Message CreateMessage( MessageIdentity identity, Frame data )
    {
      return new RtchAuthenticationChallengeResponse(identity, data);
    } // End CreateMessage
    #endregion

    /// <summary>
    /// constructor
    /// </summary>
    protected RtchAuthenticationChallengeResponse( MessageIdentity identity, Frame data )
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
    /// Authentication Challenge Response.
    /// </summary>
    public uint AUTHU
    {
      get
      {
        return m_AUTHU;
      }
      internal set
      {
        m_AUTHU = value;
      } //  End setter
    } //  End property


    /// <summary>
    /// Optional 2nd CRC field. (RCCH only)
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
         * PROCESSING FIELD AUTHU
         * Description of AUTHU: Authentication Challenge Response.
         * <para>
         * The access terminal shall set the 18-bit AUTHU field to the value of Authentication
         * Challenge Response, CRPRSP, calculated for the random challenge received in the
         * Authentication Challenge in ACCESS or OC-SOFT-CONFIRM.
         * </para>
         */
        AUTHU = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18);
      }
      finally
      {
        cursor.PopBitLimit();
      } //  End of try/finally

      {
        /* 
         * PROCESSING FIELD CRC
         * Description of CRC: Optional 2nd CRC field. (RCCH only)
         */
        var CRC_element = new IeConditionalCrc16Bits();
        CRC_element.Decode(frame, cursor, context);
        CRC = (IeConditionalCrc16Bits)CRC_element;
      }   
    } // End DecodeMessage
    #endregion

  } // End class
} // End namespace
