using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFreqPriorityEUTRA
    {
public IeARFCN_ValueEUTRA carrierFreq
{
get
{
return (this.m_carrierFreq);
}

internal set
{
this.m_carrierFreq = value;
}
}
public IeCellReselectionPriority cellReselectionPriority
{
get
{
return (this.m_cellReselectionPriority);
}

internal set
{
this.m_cellReselectionPriority = value;
}
}
private IeARFCN_ValueEUTRA m_carrierFreq;
private IeCellReselectionPriority m_cellReselectionPriority;
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
IeARFCN_ValueEUTRA tempIeARFCN_ValueEUTRA = new IeARFCN_ValueEUTRA();
tempIeARFCN_ValueEUTRA.Decode(frame, cursor, context);
carrierFreq = tempIeARFCN_ValueEUTRA;
IeCellReselectionPriority tempIeCellReselectionPriority = new IeCellReselectionPriority();
tempIeCellReselectionPriority.Decode(frame, cursor, context);
cellReselectionPriority = tempIeCellReselectionPriority;
}

}
}
