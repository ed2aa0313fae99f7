/*
 * Element with no fields. Decode reads nothing and leaves the cursor where it was.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeTupProtocolReport_Connect
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupProtocolReport_Connect
	{
		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}
	}
}
