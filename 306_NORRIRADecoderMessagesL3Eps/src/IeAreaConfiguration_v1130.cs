using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAreaConfiguration_v1130
    {
public IeTrackingAreaCodeList_v1130 trackingAreaCodeList_v1130
{
get
{
return (this.m_trackingAreaCodeList_v1130);
}

internal set
{
this.m_trackingAreaCodeList_v1130 = value;
}
}
private IeTrackingAreaCodeList_v1130 m_trackingAreaCodeList_v1130;
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
IeTrackingAreaCodeList_v1130 tempIeTrackingAreaCodeList_v1130 = new IeTrackingAreaCodeList_v1130();
tempIeTrackingAreaCodeList_v1130.Decode(frame, cursor, context);
trackingAreaCodeList_v1130 = tempIeTrackingAreaCodeList_v1130;
}

}
}
