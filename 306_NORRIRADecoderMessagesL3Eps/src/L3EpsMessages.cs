namespace NORRIRA.Decoder.Messages.L3Eps
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;

  using global::NORRIRA.DataModel;
  using global::NORRIRA.Decoder.Framework;
  using global::NORRIRA.Decoder.Framework.MessageIdentification;
  using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
  using global::NORRIRA.Decoder.Messages.L3;
  using global::NORRIRA.IdentityRepository;

    #region <Message Name='MODIFY EPS BEARER CONTEXT REQUEST' HasAssignedMessages='No'> 

    [ParentMessageAttribute(new byte[] { 2, 201 }, typeof(EpsSmMessage))]
    #region Local Schema Information
    /// <ELEMENT Path="Layer 3 Messages;EPS;SM" />
    /// <summary>
    /// MODIFY EPS BEARER CONTEXT REQUEST
    /// </summary>
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)10953)]
    [DisplayName("Modify EPS Bearer Context Request")]
    [Serializable()]
    public partial class ModifyEpsBearerContextRequest : EpsSmMessage
    {
      #region Private fields
      #endregion
      #region Public Properties
      private IeSmEPSQoS optionalNewEPSQoS;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeSmEPSQoS OptionalNewEPSQoS
      {
        get
        {
          return this.optionalNewEPSQoS;
        }
        internal set
        {
          this.optionalNewEPSQoS = value;
        }
      }
      private IeTrafficFlowTemplate optionalTrafficFlowTemplate;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeTrafficFlowTemplate OptionalTrafficFlowTemplate
      {
        get
        {
          return this.optionalTrafficFlowTemplate;
        }
        internal set
        {
          this.optionalTrafficFlowTemplate = value;
        }
      }
      private IeQualityOfService optionalNewQoS;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeQualityOfService OptionalNewQoS
      {
        get
        {
          return this.optionalNewQoS;
        }
        internal set
        {
          this.optionalNewQoS = value;
        }
      }
      private IeLlc_Sapi optionalNegotiatedLLC_SAPI;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeLlc_Sapi OptionalNegotiatedLLC_SAPI
      {
        get
        {
          return this.optionalNegotiatedLLC_SAPI;
        }
        internal set
        {
          this.optionalNegotiatedLLC_SAPI = value;
        }
      }
      private IeRadioPriority optionalRadioPriority;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeRadioPriority OptionalRadioPriority
      {
        get
        {
          return this.optionalRadioPriority;
        }
        internal set
        {
          this.optionalRadioPriority = value;
        }
      }
      private IePacketFlowIdentifier optionalPacketFlowId;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IePacketFlowIdentifier OptionalPacketFlowId
      {
        get
        {
          return this.optionalPacketFlowId;
        }
        internal set
        {
          this.optionalPacketFlowId = value;
        }
      }
      private IeSmAPN_AMBR optionalSmApnAmbr;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeSmAPN_AMBR OptionalSmApnAmbr
      {
        get
        {
          return this.optionalSmApnAmbr;
        }
        internal set
        {
          this.optionalSmApnAmbr = value;
        }
      }
      private IeProtocolConfigurationOptions optionalProtocolConfigOpt;
      /// <summary>
      /// Non-Mandatory
      /// </summary>
      public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
      {
        get
        {
          return this.optionalProtocolConfigOpt;
        }
        internal set
        {
          this.optionalProtocolConfigOpt = value;
        }
      }
      #endregion
      #region Protected Methods
      protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        base.DecodeMessage(frame, cursor, context);
        // Decoding optional fields and structures
        bool endingIf = false;
        while (!endingIf)
        {
          if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 91)) && ((this.OptionalNewEPSQoS == null))))
          {
            IeSmEPSQoS item = new IeSmEPSQoS();
            item.Decode(frame, cursor, context);
            this.OptionalNewEPSQoS = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 54)) && ((this.OptionalTrafficFlowTemplate == null))))
          {
            IeTrafficFlowTemplate item = new IeTrafficFlowTemplate();
            item.Decode(frame, cursor, context);
            this.OptionalTrafficFlowTemplate = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 48)) && ((this.OptionalNewQoS == null))))
          {
            IeQualityOfService item = new IeQualityOfService();
            item.Decode(frame, cursor, context);
            this.OptionalNewQoS = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 50)) && ((this.OptionalNegotiatedLLC_SAPI == null))))
          {
            IeLlc_Sapi item = new IeLlc_Sapi();
            item.Decode(frame, cursor, context);
            this.OptionalNegotiatedLLC_SAPI = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 8)) && ((this.OptionalRadioPriority == null))))
          {
            IeRadioPriority item = new IeRadioPriority();
            item.Decode(frame, cursor, context);
            this.OptionalRadioPriority = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52)) && ((this.OptionalPacketFlowId == null))))
          {
            IePacketFlowIdentifier item = new IePacketFlowIdentifier();
            item.Decode(frame, cursor, context);
            this.OptionalPacketFlowId = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 94)) && ((this.OptionalSmApnAmbr == null))))
          {
            IeSmAPN_AMBR item = new IeSmAPN_AMBR();
            item.Decode(frame, cursor, context);
            this.OptionalSmApnAmbr = item;
          }
          else if (((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39)) && ((this.OptionalProtocolConfigOpt == null))))
          {
            IeProtocolConfigurationOptions item = new IeProtocolConfigurationOptions();
            item.Decode(frame, cursor, context);
            this.OptionalProtocolConfigOpt = item;
          }
          else
          {
            endingIf = true;
          }
        }
      }
      #endregion
      #region Internal Methods
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof (ModifyEpsBearerContextRequest));
      }
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
        return new ModifyEpsBearerContextRequest(identity, data);
      }
      #endregion
    }
    #endregion
  #region <Message ID='0' Name='MO EPS RRC DCCH UPLINK MESSAGE' HasAssignedMessages='No'> 
  #region Local Schema Information
  /// <ELEMENT Name="0" Path="Layer 3 Messages;EPS;RRC;DCCH-UL" />
  /// <summary>
  /// MO EPS RRC DCCH UPLINK MESSAGE
  /// </summary>
  #endregion

  [MessagePathAttribute("Layer 3 Messages;EPS;RRC;DCCH-UL")]
  [ParentMessageAttribute(0, typeof(EpsLayer3Message))]
  [MessageAttribute((MessageIdentity)0)]
  [Serializable()]
  public class EpsRrcDcchUplinkMessage : Layer3Message
  {
    #region Private fields
    #endregion
    public override Layer3Protocol Protocol { get { return Layer3Protocol.LteRrcDcchUplink; } }
    #region Public Properties
    #endregion
    #region Protected Methods
    protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      cursor.BitPosition += 5;
    }
    #endregion
    #region Internal Methods
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
    {
      Message message = null;
      DataFrame pdata = frame as DataFrame;
        if (cursor == null) throw new ArgumentNullException ("cursor");

        int extensionBit = (int)DataBitConverter.ToUInt32BigEndian(pdata.Data, cursor, 1);
        if (extensionBit == 0)
        {
            int MessageId = 
            (int)DataBitConverter.ToUInt32BigEndian(pdata.Data, cursor, 4);

            message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof (EpsRrcDcchUplinkMessage), context, MessageId);
        }
        else
        {
            int dummy = (int)DataBitConverter.ToUInt32BigEndian(pdata.Data, cursor, 1);
            if(dummy == 0x00)
            {
              int MessageIdAfterDummy = (1 << 4) + (int)DataBitConverter.ToUInt32BigEndian(pdata.Data, cursor, 4);
              message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof (EpsRrcDcchUplinkMessage), context, MessageIdAfterDummy);
            }
        }
        if (message == null)
        message = DecodedMessage.InternalCreateMessage(manager, pdata, typeof (EpsRrcDcchUplinkMessage));
    

      return message;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new EpsRrcDcchUplinkMessage(identity, frame);
    }
    #endregion
    protected EpsRrcDcchUplinkMessage (MessageIdentity identity, Frame frame): base (identity, frame) {}

  }
  #endregion

}
