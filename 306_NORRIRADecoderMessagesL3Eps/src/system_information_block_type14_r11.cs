using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.L3Eps {
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public  class IeSystemInformationBlockType14_r11 {
private System.Byte m_ellipsis;
public System.Byte ellipsis {
internal set { m_ellipsis =  value ;}
get { 
return  m_ellipsis ; 
}
} // End of ellipsis
private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
internal set { m_BitmapOfOptionalFlags =  value ;}
get { 
return  m_BitmapOfOptionalFlags ; 
}
} // End of BitmapOfOptionalFlags
private Tageab_Param_r11 m_Optionaleab_Param_r11;
public Tageab_Param_r11 Optionaleab_Param_r11 {
internal set { m_Optionaleab_Param_r11 =  value ;}
get { 
return  m_Optionaleab_Param_r11 ; 
}
} // End of Optionaleab_Param_r11
private TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;
public TaglateNonCriticalExtension OptionallateNonCriticalExtension {
internal set { m_OptionallateNonCriticalExtension =  value ;}
get { 
return  m_OptionallateNonCriticalExtension ; 
}
} // End of OptionallateNonCriticalExtension
private TagExtension m_OptionalExtension;
public TagExtension OptionalExtension {
internal set { m_OptionalExtension =  value ;}
get { 
return  m_OptionalExtension ; 
}
} // End of OptionalExtension
/*********************************************************************/
///	Peforming the Decode
///	
/*********************************************************************/
public void  Decode ( DataFrame frame , Cursor  cursor , DecoderContext context)
{
ellipsis = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)/*1*/ ;
	BitmapOfOptionalFlags = new  IeAsn1OptionalBitmap () ;
	BitmapOfOptionalFlags.Decode ( frame, cursor, context, 2) ;
	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
	{
		Optionaleab_Param_r11 = new  Tageab_Param_r11 () ;
		Optionaleab_Param_r11.Decode ( frame, cursor, context) ;
	}
	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
	{
		OptionallateNonCriticalExtension = new  TaglateNonCriticalExtension () ;
		OptionallateNonCriticalExtension.Decode ( frame, cursor, context) ;
	}
	if (ellipsis==1)
	{
		OptionalExtension = new  TagExtension () ;
		OptionalExtension.Decode ( frame, cursor, context) ;
	}
	return ;
} /*  End of method  Decode ()  */
/*********************************************************************/
///	Constructor for  IeSystemInformationBlockType14_r11 
/*********************************************************************/
public IeSystemInformationBlockType14_r11 ()
{
return ;
}
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public  class Tageab_Param_r11 {
private System.Byte m__choice_2;
public System.Byte _choice_2 {
internal set { m__choice_2 =  value ;}
get { 
return  m__choice_2 ; 
}
} // End of _choice_2
private IePELVAVEL_Config_r11 m_Optionaleab_Common_r11;
public IePELVAVEL_Config_r11 Optionaleab_Common_r11 {
internal set { m_Optionaleab_Common_r11 =  value ;}
get { 
return  m_Optionaleab_Common_r11 ; 
}
} // End of Optionaleab_Common_r11
private Tageab_PerPLMN_List_r11 m_Optionaleab_PerPLMN_List_r11;
public Tageab_PerPLMN_List_r11 Optionaleab_PerPLMN_List_r11 {
internal set { m_Optionaleab_PerPLMN_List_r11 =  value ;}
get { 
return  m_Optionaleab_PerPLMN_List_r11 ; 
}
} // End of Optionaleab_PerPLMN_List_r11
// Constructor
public Tageab_Param_r11 () {
return ;
// End of constructor for Tageab_Param_r11
}
/*********************************************************************/
///	Peformed the Decode
///	
/*********************************************************************/
public void  Decode ( DataFrame frame , Cursor  cursor , DecoderContext context)
{
_choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)/*1*/ ;
	switch(_choice_2)
	{
	case 0:
	{
		Optionaleab_Common_r11 = new  IePELVAVEL_Config_r11 () ;
		Optionaleab_Common_r11.Decode ( frame, cursor, context) ;
		break;
	}
	case 1:
	{
		Optionaleab_PerPLMN_List_r11 = new  Tageab_PerPLMN_List_r11 () ;
		Optionaleab_PerPLMN_List_r11.Decode ( frame, cursor, context) ;
		break;
	}
	default: break;
	}
	return ;
} /*  End of method  Decode ()  */
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public  class Tageab_PerPLMN_List_r11 {
private System.Byte m__sequence_1_size;
public System.Byte _sequence_1_size {
internal set { m__sequence_1_size =  value ;}
get { 
return  m__sequence_1_size ; 
}
} // End of _sequence_1_size
private System.Collections.ObjectModel.ReadOnlyCollection<IePELVAVEL_ConfigPLMN_r11>m__sequence_1;
public System.Collections.ObjectModel.ReadOnlyCollection<IePELVAVEL_ConfigPLMN_r11>_sequence_1 {
internal set { m__sequence_1 = value ;}
get {
    if (m__sequence_1 == null)
        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePELVAVEL_ConfigPLMN_r11>(new System.Collections.Generic.List<IePELVAVEL_ConfigPLMN_r11>());
return m__sequence_1;
}
} // End of _sequence_1
// Constructor
public Tageab_PerPLMN_List_r11 () {
return ;
// End of constructor for Tageab_PerPLMN_List_r11
}
/*********************************************************************/
///	Peformed the Decode
///	
/*********************************************************************/
public void  Decode ( DataFrame frame , Cursor  cursor , DecoderContext context)
{
_sequence_1_size = (Byte)( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)/*3*/ +1) ;
	System.Collections.Generic.List<IePELVAVEL_ConfigPLMN_r11> _sequence_1_list = new List<IePELVAVEL_ConfigPLMN_r11>((_sequence_1_size<6)?_sequence_1_size:6);
	for( int i=0; i<(_sequence_1_size<6?_sequence_1_size:6); i++ )
	{
		IePELVAVEL_ConfigPLMN_r11 _sequence_1_temp = new IePELVAVEL_ConfigPLMN_r11 () ;
		_sequence_1_temp.Decode ( frame, cursor, context) ;
		_sequence_1_list.Add(_sequence_1_temp);
	}
	_sequence_1 = new ReadOnlyCollection<IePELVAVEL_ConfigPLMN_r11>(_sequence_1_list);
	return ;
} /*  End of method  Decode ()  */
}
} // End of class  Tageab_Param_r11 
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public  class TaglateNonCriticalExtension {
private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;
public IeAsn1PerDynamicOctetString lateNonCriticalExtension {
internal set { m_lateNonCriticalExtension =  value ;}
get { 
return  m_lateNonCriticalExtension ; 
}
} // End of lateNonCriticalExtension
// Constructor
public TaglateNonCriticalExtension () {
return ;
// End of constructor for TaglateNonCriticalExtension
}
/*********************************************************************/
///	Peformed the Decode
///	
/*********************************************************************/
public void  Decode ( DataFrame frame , Cursor  cursor , DecoderContext context)
{
	IeAsn1PerDynamicOctetString _lateNonCriticalExtension_temp = new IeAsn1PerDynamicOctetString () ;
	_lateNonCriticalExtension_temp.Decode ( frame, cursor, context) ;
	lateNonCriticalExtension = _lateNonCriticalExtension_temp;
	return ;
} /*  End of method  Decode ()  */
} // End of class  TaglateNonCriticalExtension 
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public  class TagExtension {
private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
internal set { m_BitmapLength =  value ;}
get { 
return  m_BitmapLength ; 
}
} // End of BitmapLength
private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
internal set { m_BitmapOfOptionalFlagsExtension =  value ;}
get { 
return  m_BitmapOfOptionalFlagsExtension ; 
}
} // End of BitmapOfOptionalFlagsExtension
private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
internal set { m_UnknownExtensionAddition =  value ;}
get { 
return  m_UnknownExtensionAddition ; 
}
} // End of UnknownExtensionAddition
// Constructor
public TagExtension () {
return ;
// End of constructor for TagExtension 
}
/*********************************************************************/
///	Peformed the Decode
///	
/*********************************************************************/
public void  Decode ( DataFrame frame , Cursor  cursor , DecoderContext context)
{
	IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength_temp = new IeAsn1NormallySmallNonNegativeWholeNumber () ;
	_BitmapLength_temp.Decode ( frame, cursor, context) ;
	BitmapLength = _BitmapLength_temp;
	IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension_temp = new IeAsn1OptionalBitmap () ;
	_BitmapOfOptionalFlagsExtension_temp.Decode ( frame, cursor, context, BitmapLength.Value+1) ;
	BitmapOfOptionalFlagsExtension = _BitmapOfOptionalFlagsExtension_temp;
	IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition_temp = new IeAsn1PerUnknownExtensionAddition () ;
	_UnknownExtensionAddition_temp.Decode ( frame, cursor, context, BitmapOfOptionalFlagsExtension,0) ;
	UnknownExtensionAddition = _UnknownExtensionAddition_temp;
	return ;
} /*  End of method  Decode ()  */
} // End of class  TagExtension  
} // End of class  IeSystemInformationBlockType14_r11 
} // End of namespace
