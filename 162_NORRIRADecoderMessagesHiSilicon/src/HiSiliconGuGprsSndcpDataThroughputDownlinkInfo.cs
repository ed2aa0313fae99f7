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
  
  /// <summary>
  /// GPRS SNDCP Data Throughput Downlink Info
  /// </summary>
  [MessageAttribute((MessageIdentity)0x0000FC19)]
  [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
  [DisplayName("GPRS SNDCP Data Throughput Downlink Info")]
  [Serializable()]
  [ParentMessageAttribute(0x0151E558, typeof(HiSiliconReportedDataMessage))]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class HiSiliconGuGprsSndcpDataThroughputDownlinkInfo : HiSiliconReportedDataMessage
  {
    private IeGprsDataThroughput _DataThroughput;
    
    protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsSndcpDataThroughputDownlinkInfo)));
    }
    
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return (new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsSndcpDataThroughputDownlinkInfo(identity, data));
    }
    
    protected HiSiliconGuGprsSndcpDataThroughputDownlinkInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
        base(identity, data)
    {
    }
    
    public IeGprsDataThroughput DataThroughput
    {
      get
      {
        return (_DataThroughput);
      }
      internal set
      {
        _DataThroughput = value;
      }
    }
    
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput _DataThroughput = new NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput();
      _DataThroughput.Decode(frame, cursor, context);
      this.DataThroughput = _DataThroughput;
    }
  }
}
