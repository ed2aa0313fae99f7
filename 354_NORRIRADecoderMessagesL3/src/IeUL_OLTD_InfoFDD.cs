using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_OLTD_InfoFDD
	{
		public IeDummyIE ulOLTDActivation { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeulOLTDActivation
			IeDummyIE ulOLTDActivationLocal = new IeDummyIE();
			ulOLTDActivationLocal.Decode(frame, cursor, context);
			ulOLTDActivation = ulOLTDActivationLocal;
		}
	} // End of IeUL_OLTD_InfoFDD class
} // end of NORRIRA.Decoder.Messages.L3 namespace
