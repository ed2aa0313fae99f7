using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	// description: IeGeran_RadioBearerReconfiguration
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGeran_RadioBearerReconfiguration
	{
		public byte Length { get; internal set; }
		public IeHexString_8bit Undecoded { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = (System.Byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			var undecoded = new IeHexString_8bit();
			
			undecoded.Decode(frame, cursor, context, (System.Int32) this.Length);
			this.Undecoded = undecoded;
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeGeran_RadioBearerReconfiguration()
		{
		}

		#endregion

	}
}
