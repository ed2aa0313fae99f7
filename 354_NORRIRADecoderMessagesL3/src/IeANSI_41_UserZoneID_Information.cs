using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'ANSI_41_UserZoneID_Information'
public partial class IeANSI_41_UserZoneID_Information
{
//mandatory element
	public IeANSI_41_NAS_Parameter  containedType { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		IeANSI_41_NAS_Parameter  _containedType = new IeANSI_41_NAS_Parameter ();
		_containedType.Decode( frame, cursor, context );
		containedType = _containedType;
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
