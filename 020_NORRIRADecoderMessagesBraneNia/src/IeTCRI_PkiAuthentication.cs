using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// 8.8.90: (U3) TCRI_PKI_AUTHENTICATION_AKA – (P/U3) Information Element Definitions, See PSMessage_v33.pdf
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTCRI_PkiAuthentication
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}
}
