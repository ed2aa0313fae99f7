namespace NORRIRA.Decoder.Messages.HiSilicon
{
  using System;

  using System.ComponentModel;


  using System.CodeDom.Compiler;

  using NORRIRA.Core;

  using NORRIRA.DataModel;

  using NORRIRA.IdentityRepository;

  using NORRIRA.Decoder.Framework;

  using NORRIRA.Decoder.Framework.MessageIdentification;
  using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

  using NORRIRA.Decoder.Messages.SharedUtility;

  /// <summary>
  /// This message is used to query the RNTI and the semi-static parameter list that HiSilicon LTE chip support.
  /// </summary>
  [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
  [MessageAttribute((MessageIdentity)0x0000FF79)]
  [DisplayName("RNTI Info Request")]
  [Serializable()]
  [ParentMessageAttribute(0x0000021C, typeof(HiSiliconCommandRequestMessage))]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class HiSiliconRntiInfoRequest : HiSiliconCommandRequestMessage
  {
    private UInt32 _MessageId;
    
    private StartSwitch16 _StartSwitch;

    protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRntiInfoRequest)));
    }
    
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return (new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRntiInfoRequest(identity, data));
    }
    
    protected HiSiliconRntiInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
        base(identity, data)
    {
    }
    
    public UInt32 MessageId
    {
      get
      {
        return (_MessageId);
      }
      internal set
      {
        _MessageId = value;
      }
    }

    public StartSwitch16 StartSwitch
    {
      get
      {
        return (_StartSwitch);
      }
      internal set
      {
        _StartSwitch = value;
      }
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      Int32 _StartSwitch;
      _StartSwitch = ((Int32)(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
      this.StartSwitch = ((StartSwitch16)(_StartSwitch));
      cursor.Move(16);
    }
  }
}
