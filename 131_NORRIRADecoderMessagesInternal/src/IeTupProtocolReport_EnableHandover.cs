/*
 * Decodes one byte at the cursor into Action. The setter is internal, so only code in this
 * assembly, such as Decode, can change the value.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeTupProtocolReport_EnableHandover
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupProtocolReport_EnableHandover
	{
		byte m_Action;
				
		public byte Action
		{
			get {return m_Action;}
			internal set
			{
				m_Action = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
