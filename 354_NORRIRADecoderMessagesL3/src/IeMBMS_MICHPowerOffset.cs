using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' INTEGER' primitive IE 'MBMS_MICHPowerOffset'
public partial class IeMBMS_MICHPowerOffset
{
	public sbyte  MBMS_MICHPowerOffset { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		MBMS_MICHPowerOffset  = ((sbyte)(((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 )) - 10));
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
