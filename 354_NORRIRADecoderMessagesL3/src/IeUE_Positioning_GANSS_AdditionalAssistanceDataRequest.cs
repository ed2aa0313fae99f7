using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest
  {
    /* decoded integer ie, ganssReferenceTime */
    public byte ganssReferenceTime { get; internal set; }

    /* decoded integer ie, ganssreferenceLocation */
    public byte ganssreferenceLocation { get; internal set; }

    /* decoded integer ie, ganssIonosphericModel */
    public byte ganssIonosphericModel { get; internal set; }

    /* decoded sequence ie, ganssRequestedGenericAssistanceDataList */
    public IeGanssRequestedGenericAssistanceDataList ganssRequestedGenericAssistanceDataList { get; internal set; }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ganssReferenceTime = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      ganssreferenceLocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      ganssIonosphericModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      var ganssRequestedGenericAssistanceDataList = new IeGanssRequestedGenericAssistanceDataList();
      ganssRequestedGenericAssistanceDataList.Decode(frame, cursor, context);
      this.ganssRequestedGenericAssistanceDataList = ganssRequestedGenericAssistanceDataList;
    }
  }
}
