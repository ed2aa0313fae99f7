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
public class IePDU
{

public byte referenceNumber { get; internal set; }
public IeRRLP_Component component { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

referenceNumber = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
IeRRLP_Component Tempcomponent = new IeRRLP_Component();
Tempcomponent.Decode(frame, cursor, context);
component = Tempcomponent;
	


}


}

}
