using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeI_ICD_ScanRequest
	{
		private IeAsn1DerUndecodedLengthAndValue undecodedValue;

		public IeAsn1DerUndecodedLengthAndValue value
		{
			get
			{
				return undecodedValue;
			}
			internal set
			{
				undecodedValue = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerUndecodedLengthAndValue ieAsn1DerUndecodedLengthAndValue = new IeAsn1DerUndecodedLengthAndValue();
			ieAsn1DerUndecodedLengthAndValue.Decode(frame, cursor, context);
			value = ieAsn1DerUndecodedLengthAndValue;
		}
	}
}
