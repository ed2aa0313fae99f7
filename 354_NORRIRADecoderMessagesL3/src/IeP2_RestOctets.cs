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
	// description: IeP2_RestOctets
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeP2_RestOctets
	{
		public IeP2_RestOctets_ValuePart valuePart { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var mandatorySizeInBits = 17;
			
			var framePair = Utility.CopyDataFrame(frame, cursor, cursor.BitsLeft, mandatorySizeInBits * 8);
			
			framePair.Frame.Data.AppendPattern(mandatorySizeInBits, 0x2B);
			framePair.Cursor.UpperBitBound = framePair.Frame.Data.Count * 8 - 1;
			var valuePart = new IeP2_RestOctets_ValuePart();
			
			valuePart.Decode(framePair.Frame, framePair.Cursor, context);
			this.valuePart = valuePart;
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeP2_RestOctets()
		{
		}

		#endregion

	}
}
