using System;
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
public  class IeRRCConnectionRelease_v890_IEs {
private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
internal set { m_BitmapOfOptionalFlags =  value ;}
get { 
return  m_BitmapOfOptionalFlags ; 
}
} // End of BitmapOfOptionalFlags
private IeRRCConnectionRelease_v9e0_IEsContainer m_OptionallateNonCriticalExtension;
public IeRRCConnectionRelease_v9e0_IEsContainer OptionallateNonCriticalExtension {
internal set { m_OptionallateNonCriticalExtension =  value ;}
get { 
return  m_OptionallateNonCriticalExtension ; 
}
} // End of OptionallateNonCriticalExtension
private IeRRCConnectionRelease_v920_IEs m_OptionalnonCriticalExtension;
public IeRRCConnectionRelease_v920_IEs OptionalnonCriticalExtension {
internal set { m_OptionalnonCriticalExtension =  value ;}
get { 
return  m_OptionalnonCriticalExtension ; 
}
} // End of OptionalnonCriticalExtension
/*********************************************************************/
///	Peformed the Decode
///	
/*********************************************************************/
public void  Decode ( DataFrame frame , Cursor  cursor , DecoderContext context)
{
	BitmapOfOptionalFlags = new IeAsn1OptionalBitmap () ;
	BitmapOfOptionalFlags.Decode ( frame, cursor, context, 2) ;
	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
	{
		{ 
			OptionallateNonCriticalExtension = new  IeRRCConnectionRelease_v9e0_IEsContainer () ;
			OptionallateNonCriticalExtension.Decode ( frame, cursor, context) ;
		}
	}
	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
	{
		{ 
			OptionalnonCriticalExtension = new  IeRRCConnectionRelease_v920_IEs () ;
			OptionalnonCriticalExtension.Decode ( frame, cursor, context) ;
		}
	}
	return ;
} /*  End of method  Decode ()  */
/*********************************************************************/
///	Constructor for  IeRRCConnectionRelease_v890_IEs 
/*********************************************************************/
public IeRRCConnectionRelease_v890_IEs ()
{
return ;
}
} // End of class  IeRRCConnectionRelease_v890_IEs 
} // End of namespace
