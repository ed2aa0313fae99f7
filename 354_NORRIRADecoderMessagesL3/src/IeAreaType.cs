using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
public class IeAreaType
{
private ReadOnlyCollection<idElement> m_id;

public byte Length { get; internal set; }
public byte type { get; internal set; }
public byte LengthNextIe { get; internal set; }
public ReadOnlyCollection<idElement> id
{
 get { if (m_id == null) { m_id = new ReadOnlyCollection<idElement>( new List<idElement>(0) ); } return m_id; }
 internal set { m_id = value; }
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (Length < 1 || Length > 1)
{
context.AddRangeFaultWarning("Length", Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
}
type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
LengthNextIe = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
cursor.PushBitLimit(LengthNextIe * 8);
try

{
List<idElement> idList = new List<idElement>(2);
for (int cnt = 0; cnt < 2 && cursor.BitsLeft > 7; cnt++)
{
idElement idInstance = new idElement();
idInstance.Decode(frame, cursor, context, type);
idList.Add(idInstance);
}
id = new ReadOnlyCollection<idElement>(idList);
}
finally
{
cursor.PopBitLimit();
}



}

        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class idElement
{

public byte Context { get; internal set; }
public byte Primitiv { get; internal set; }
public byte Number { get; internal set; }

public IeAreaIdentification OptionalareaIdentification { get; internal set; }
public TagINVALID OptionalINVALID { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte type)
{

Context = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
Primitiv = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

switch (Number)
{
case 1:
IeAreaIdentification TempareaIdentification = new IeAreaIdentification();
TempareaIdentification.Decode(frame, cursor, context, type);
OptionalareaIdentification = TempareaIdentification;
break;
default:
TagINVALID TempINVALID = new TagINVALID();
TempINVALID.Decode(frame, cursor, context);
OptionalINVALID = TempINVALID;
break;

}



}

                [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagINVALID
{

public byte Len { get; internal set; }

public IeHexString_8bit OptionalparameterData { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
cursor.PushBitLimit(Len * 8);
try

{
if (cursor.BitsLeft > 0)
{
IeHexString_8bit TempparameterData = new IeHexString_8bit();
TempparameterData.Decode(frame, cursor, context, (int)(cursor.BitsLeft / 8));
OptionalparameterData = TempparameterData;
}
}
finally
{
cursor.PopBitLimit();
}



}


}

}

}
}
