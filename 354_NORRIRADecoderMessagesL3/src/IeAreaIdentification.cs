using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;



#pragma warning disable 1591, 0219, 0414, 0169, 693

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAreaIdentification
{

public byte Length { get; internal set; }
public byte GalsarenDigit2 { get; internal set; }
public byte GalsarenDigit1 { get; internal set; }
public byte MncDigit3 { get; internal set; }
public byte GalsarenDigit3 { get; internal set; }

public TagMNC_INCLUDED OptionalMNC_INCLUDED { get; internal set; }
public TagLEN3 OptionalLEN3 { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte type)
{

Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (Length < 2 || Length > 7)
{
context.AddRangeFaultWarning("Length", Length, "[2 - 7]", cursor.BitPosition - 8, cursor.BitPosition - 1);
}
GalsarenDigit2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
GalsarenDigit1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
MncDigit3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
GalsarenDigit3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

if (Length > 2)
{
TagMNC_INCLUDED TempMNC_INCLUDED = new TagMNC_INCLUDED();
TempMNC_INCLUDED.Decode(frame, cursor, context);
OptionalMNC_INCLUDED = TempMNC_INCLUDED;

}
if (Length > 3)
{
TagLEN3 TempLEN3 = new TagLEN3();
TempLEN3.Decode(frame, cursor, context, Length, type);
OptionalLEN3 = TempLEN3;

}
	


}

        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagMNC_INCLUDED
{

public byte MncDigit2 { get; internal set; }
public byte MncDigit1 { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

MncDigit2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
MncDigit1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
	


}


}
        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagLEN3
{

public TagutranCellId OptionalutranCellId { get; internal set; }
public TagLEN5 OptionalLEN5 { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length, byte type)
{
if (type == 5)
{
TagutranCellId TagutranCellId2 = new TagutranCellId();
TagutranCellId2.Decode(frame, cursor, context);
OptionalutranCellId = TagutranCellId2;

}
else 
{
TagLEN5 TagLEN52 = new TagLEN5();
TagLEN52.Decode(frame, cursor, context, Length);
OptionalLEN5 = TagLEN52;

}


}

                [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagutranCellId
{

public uint UtranCellIdentity { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

UtranCellIdentity = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
	


}


}
        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagLEN5
{

public ushort LAC { get; internal set; }

public TagCellGlobalId OptionalCellGlobalId { get; internal set; }
public TagRoutingAreaCode OptionalRoutingAreaCode { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
{

LAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if (Length == 7)
{
TagCellGlobalId TagCellGlobalId2 = new TagCellGlobalId();
TagCellGlobalId2.Decode(frame, cursor, context);
OptionalCellGlobalId = TagCellGlobalId2;

}
else 
{
TagRoutingAreaCode TagRoutingAreaCode3 = new TagRoutingAreaCode();
TagRoutingAreaCode3.Decode(frame, cursor, context);
OptionalRoutingAreaCode = TagRoutingAreaCode3;

}
	


}

                        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagCellGlobalId
{

public ushort CI { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

CI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
	


}


}
                        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagRoutingAreaCode
{

public byte RAC { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

RAC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	


}


}

}

}
}
}
