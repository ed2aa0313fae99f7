using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3EpsLpp 
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeEPDU_ID
	{
		private ushort _EPDU_ID;
		
		/// <summary>
		/// Gets the _EPDU_ID value.
		/// </summary>
		public ushort EPDU_ID
		{
			get
			{
				return _EPDU_ID;
			}
			internal set
			{
				_EPDU_ID = value;
			}
		}
		
		/// <summary>
		/// Decodes the information element.
		/// </summary>
		/// <param name="frame">Data frame from which to extract data.</param>
		/// <param name="cursor">A data cursor.</param>
		/// <param name="context">Decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			EPDU_ID = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)+1);
		}
	}
}
