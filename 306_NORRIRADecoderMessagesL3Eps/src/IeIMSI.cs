using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIMSI
    {
public byte _sequence_1_size
{
get
{
return (this.m__sequence_1_size);
}

internal set
{
this.m__sequence_1_size = value;
}
}
public ReadOnlyCollection<IeIMSI_Digit> _sequence_1
{
get
{
if (this.m__sequence_1 == null)
{
this.m__sequence_1 = new ReadOnlyCollection<IeIMSI_Digit>(new List<IeIMSI_Digit>());
}
return (this.m__sequence_1);
}

internal set
{
this.m__sequence_1 = value;
}
}
private ReadOnlyCollection<IeIMSI_Digit> m__sequence_1;
private byte m__sequence_1_size;
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{
this._sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4 )))+6);
List<IeIMSI_Digit> tempcontainer = new List<IeIMSI_Digit>((_sequence_1_size>21)?21:_sequence_1_size);
for (int i=0;(i<21 && i<_sequence_1_size);i++)
{
IeIMSI_Digit tempIeIMSI_Digit = new IeIMSI_Digit();
tempIeIMSI_Digit.Decode(frame, cursor, context);
tempcontainer.Add(tempIeIMSI_Digit);
}
_sequence_1 = new ReadOnlyCollection<IeIMSI_Digit>(tempcontainer);
}

}
}
