using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm

{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQualcommTdscdmaL1DlBlerContentsVersion3

{

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class DlCctrchBlerInfoElement

{

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class DlTrchBlerInfoElement

{

public chType chType { get; internal set; }

public byte trchId { get; internal set; }

public byte numOfSB { get; internal set; }

public byte numOfPunchTti { get; internal set; }

public uint crcRece { get; internal set; }

public uint crcErr { get; internal set; }

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

{

var rawUint = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

byte[] decodeBuffer = new byte[4];

Cursor reverseCursor = new ReverseCursor(32, true);

decodeBuffer[0] = (byte)((rawUint >> 24) & 0xFF);

decodeBuffer[1] = (byte)((rawUint >> 16) & 0xFF);

decodeBuffer[2] = (byte)((rawUint >> 8) & 0xFF);

decodeBuffer[3] = (byte)(rawUint & 0xFF);

var chTypeNumeric = (int)DataBitConverter.ToUInt32BigEndian(decodeBuffer, reverseCursor, 4);

this.chType = (chType)chTypeNumeric; /* Enum Cast*/

trchId =  DataBitConverter.ToByteBigEndian(decodeBuffer, reverseCursor);

numOfSB =  DataBitConverter.ToByteBigEndian(decodeBuffer, reverseCursor);

reverseCursor.Move(4);

numOfPunchTti =  DataBitConverter.ToByteBigEndian(decodeBuffer, reverseCursor);

crcRece = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

crcErr = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);


}

}


private ReadOnlyCollection<DlTrchBlerInfoElement> m_dlTrchBlerInfo;
public ReadOnlyCollection<DlTrchBlerInfoElement> DlTrchBlerInfo { get { return m_dlTrchBlerInfo ?? (m_dlTrchBlerInfo = new List<DlTrchBlerInfoElement>().AsReadOnly()); } internal set { m_dlTrchBlerInfo = value; } }

public byte numTrch { get; internal set; }

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

var rawUint = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

byte[] decodeBuffer = new byte[4];

Cursor reverseCursor = new ReverseCursor(32, true);

decodeBuffer[0] = (byte)((rawUint >> 24) & 0xFF);

decodeBuffer[1] = (byte)((rawUint >> 16) & 0xFF);

decodeBuffer[2] = (byte)((rawUint >> 8) & 0xFF);

decodeBuffer[3] = (byte)(rawUint & 0xFF);

numTrch = (byte)DataBitConverter.ToUInt32BigEndian(decodeBuffer, reverseCursor, 4);

reverseCursor.Move(28);

List<DlTrchBlerInfoElement> vDlTrchBlerInfo = new List<DlTrchBlerInfoElement>(numTrch > 16 ? 16 : numTrch);

for (int i = 0; i < numTrch && i < 16; i++)
{

DlTrchBlerInfoElement newDlTrchBlerInfo = new DlTrchBlerInfoElement();
newDlTrchBlerInfo.Decode(frame, cursor, context);
vDlTrchBlerInfo.Add(newDlTrchBlerInfo);
}

DlTrchBlerInfo = vDlTrchBlerInfo.AsReadOnly();

}

}


private ReadOnlyCollection<DlCctrchBlerInfoElement> m_dlCctrchBlerInfo;
public ReadOnlyCollection<DlCctrchBlerInfoElement> DlCctrchBlerInfo { get { return m_dlCctrchBlerInfo ?? (m_dlCctrchBlerInfo = new List<DlCctrchBlerInfoElement>().AsReadOnly()); } internal set { m_dlCctrchBlerInfo = value; } }

public byte numCctrch { get; internal set; }
public byte calcWinSize { get; internal set; }

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

var rawUint = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

byte[] decodeBuffer = new byte[3];

Cursor reverseCursor = new ReverseCursor(24, true);

decodeBuffer[0] = (byte)((rawUint >> 16) & 0xFF);

decodeBuffer[1] = (byte)((rawUint >> 8) & 0xFF);

decodeBuffer[2] = (byte)(rawUint & 0xFF);

numCctrch = (byte)DataBitConverter.ToUInt32BigEndian(decodeBuffer, reverseCursor, 4);

calcWinSize = DataBitConverter.ToByteBigEndian(decodeBuffer,reverseCursor);

reverseCursor.Move(12);

List<DlCctrchBlerInfoElement> vDlCctrchBlerInfo = new List<DlCctrchBlerInfoElement>(numCctrch > 16 ? 16 : numCctrch);

for (int i = 0; i < numCctrch && i < 16; i++)
{

DlCctrchBlerInfoElement newDlCctrchBlerInfo = new DlCctrchBlerInfoElement();
newDlCctrchBlerInfo.Decode(frame, cursor, context);
vDlCctrchBlerInfo.Add(newDlCctrchBlerInfo);
}

DlCctrchBlerInfo = vDlCctrchBlerInfo.AsReadOnly();
return;

}

}

}
