using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportConfig_r10
    {
public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
{
get
{
return (this.m_BitmapOfOptionalFlags);
}

internal set
{
this.m_BitmapOfOptionalFlags = value;
}
}
public IeCQI_ReportAperiodic_r10 Optionalcqi_ReportAperiodic_r10
{
get
{
return (this.m_Optionalcqi_ReportAperiodic_r10);
}

internal set
{
this.m_Optionalcqi_ReportAperiodic_r10 = value;
}
}
public sbyte nomPDSCH_RS_EPRE_Offset
{
get
{
return (this.m_nomPDSCH_RS_EPRE_Offset);
}

internal set
{
this.m_nomPDSCH_RS_EPRE_Offset = value;
}
}
public IeCQI_ReportPeriodic_r10 Optionalcqi_ReportPeriodic_r10
{
get
{
return (this.m_Optionalcqi_ReportPeriodic_r10);
}

internal set
{
this.m_Optionalcqi_ReportPeriodic_r10 = value;
}
}
public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalpmi_RI_Report_r9
{
get
{
return (this.m_Optionalpmi_RI_Report_r9);
}

internal set
{
this.m_Optionalpmi_RI_Report_r9 = value;
}
}
public IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10 Optionalcsi_SubframePatternConfig_r10
{
get
{
return (this.m_Optionalcsi_SubframePatternConfig_r10);
}

internal set
{
this.m_Optionalcsi_SubframePatternConfig_r10 = value;
}
}
private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
private IeCQI_ReportAperiodic_r10 m_Optionalcqi_ReportAperiodic_r10;
private sbyte m_nomPDSCH_RS_EPRE_Offset;
private IeCQI_ReportPeriodic_r10 m_Optionalcqi_ReportPeriodic_r10;
private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_Optionalpmi_RI_Report_r9;
private IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10 m_Optionalcsi_SubframePatternConfig_r10;
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempIeAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
tempIeAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
BitmapOfOptionalFlags = tempIeAsn1OptionalBitmap;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
IeCQI_ReportAperiodic_r10 tempIeCQI_ReportAperiodic_r10 = new IeCQI_ReportAperiodic_r10();
tempIeCQI_ReportAperiodic_r10.Decode(frame, cursor, context);
Optionalcqi_ReportAperiodic_r10 = tempIeCQI_ReportAperiodic_r10;
}
nomPDSCH_RS_EPRE_Offset = (sbyte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3 )))-1));
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
IeCQI_ReportPeriodic_r10 tempIeCQI_ReportPeriodic_r10 = new IeCQI_ReportPeriodic_r10();
tempIeCQI_ReportPeriodic_r10.Decode(frame, cursor, context);
Optionalcqi_ReportPeriodic_r10 = tempIeCQI_ReportPeriodic_r10;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
{
NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tempIeDummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
tempIeDummyIE.Decode(frame, cursor, context);
Optionalpmi_RI_Report_r9 = tempIeDummyIE;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
{
IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10 tempTagcsi_SubframePatternConfig_r10 = new IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10();
tempTagcsi_SubframePatternConfig_r10.Decode(frame, cursor, context);
Optionalcsi_SubframePatternConfig_r10 = tempTagcsi_SubframePatternConfig_r10;
}
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagcsi_SubframePatternConfig_r10
{
public byte _choice_2
{
get
{
return (this.m__choice_2);
}

internal set
{
this.m__choice_2 = value;
}
}
public IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagrelease Optionalrelease
{
get
{
return (this.m_Optionalrelease);
}

internal set
{
this.m_Optionalrelease = value;
}
}
public IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagsetup Optionalsetup
{
get
{
return (this.m_Optionalsetup);
}

internal set
{
this.m_Optionalsetup = value;
}
}
private byte m__choice_2;
private IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagrelease m_Optionalrelease;
private IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagsetup m_Optionalsetup;
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1 ));
switch(this._choice_2)
{
case 0:
{
IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagrelease tempTagrelease = new IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagrelease();
tempTagrelease.Decode(frame, cursor, context);
Optionalrelease = tempTagrelease;
break;

}
case 1:
{
IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagsetup tempTagsetup = new IeCQI_ReportConfig_r10.Tagcsi_SubframePatternConfig_r10.Tagsetup();
tempTagsetup.Decode(frame, cursor, context);
Optionalsetup = tempTagsetup;
break;

}
default:
break;
}

}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagrelease
{
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
}

}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagsetup
{
public IeMeasSubframePattern_r10 csi_MeasSubframeSet1_r10
{
get
{
return (this.m_csi_MeasSubframeSet1_r10);
}

internal set
{
this.m_csi_MeasSubframeSet1_r10 = value;
}
}
public IeMeasSubframePattern_r10 csi_MeasSubframeSet2_r10
{
get
{
return (this.m_csi_MeasSubframeSet2_r10);
}

internal set
{
this.m_csi_MeasSubframeSet2_r10 = value;
}
}
private IeMeasSubframePattern_r10 m_csi_MeasSubframeSet1_r10;
private IeMeasSubframePattern_r10 m_csi_MeasSubframeSet2_r10;
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
IeMeasSubframePattern_r10 tempIeMeasSubframePattern_r10 = new IeMeasSubframePattern_r10();
tempIeMeasSubframePattern_r10.Decode(frame, cursor, context);
csi_MeasSubframeSet1_r10 = tempIeMeasSubframePattern_r10;
IeMeasSubframePattern_r10 tempIeMeasSubframePattern_r101 = new IeMeasSubframePattern_r10();
tempIeMeasSubframePattern_r101.Decode(frame, cursor, context);
csi_MeasSubframeSet2_r10 = tempIeMeasSubframePattern_r101;
}

}
}
}
}
