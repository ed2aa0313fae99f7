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
  /// Notify the change from LTE to GSM fails
  /// </summary>
  [MessageAttribute((MessageIdentity)0x0000FA43)]
  [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
  [DisplayName("RRC LTE To GERAN Cell Change Order Fail")]
  [Serializable()]
  [ParentMessageAttribute(0x00010543, typeof(HiSiliconReportedDataMessage))]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class HiSiliconRrcL2GCcoFail : HiSiliconReportedDataMessage
  {
    protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GCcoFail)));
    }
    
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return (new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GCcoFail(identity, data));
    }
    
    protected HiSiliconRrcL2GCcoFail(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
        base(identity, data)
    {
    }
    
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
