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
  /// This message is used to monitor the IMS service status
  /// </summary>
  [MessagePath("Mode Reports;HiSilicon;IMS Messages")]
  [MessageAttribute((MessageIdentity)0x0000E703)]
  [DisplayName("IMS Service Status")]
  [Serializable()]
  [ParentMessageAttribute(3, typeof(HiSiliconReportedDataMessage))]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class HiSiliconImsSipIdServiceStatus : HiSiliconReportedDataMessage
  {
    private UInt32 _ulServiceType;
    
    private ulResult _ulResult;
    
    private UInt32 _ulErrorCode;
    
    private IeAsciiString_8bit _aucRemoteAddress;

    protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdServiceStatus)));
    }
    
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return (new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdServiceStatus(identity, data));
    }
    
    protected HiSiliconImsSipIdServiceStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
        base(identity, data)
    {
    }
    
    public UInt32 ulServiceType
    {
      get
      {
        return (_ulServiceType);
      }
      internal set
      {
        _ulServiceType = value;
      }
    }

    public ulResult ulResult
    {
      get
      {
        return (_ulResult);
      }
      internal set
      {
        _ulResult = value;
      }
    }

    public UInt32 ulErrorCode
    {
      get
      {
        return (_ulErrorCode);
      }
      internal set
      {
        _ulErrorCode = value;
      }
    }

    public IeAsciiString_8bit aucRemoteAddress
    {
      get
      {
        return (_aucRemoteAddress);
      }
      internal set
      {
        _aucRemoteAddress = value;
      }
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.ulServiceType = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      Int64 _ulResult;
      _ulResult = ((Int64)(NORRIRA.DataModel.DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 32)));
      this.ulResult = ((ulResult)(_ulResult));
      this.ulErrorCode = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit _aucRemoteAddress = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
      _aucRemoteAddress.Decode(frame, cursor, context, 128);
      this.aucRemoteAddress = _aucRemoteAddress;
    }
  }
}
