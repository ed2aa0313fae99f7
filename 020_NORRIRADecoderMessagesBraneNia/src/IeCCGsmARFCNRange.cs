using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeCCGsmARFCNRange
	{

		// Fields
			private byte _IELength;
			private IeARFCN_16Bit _StartARFCN;
			private IeARFCN_16Bit _EndARFCN;

		// Constructor
			public IeCCGsmARFCNRange()
			{
			}

		// Properties
			public byte IELength
			{
				get { return _IELength; }
				internal set
				{
					_IELength = value;
				}
			}
			public IeARFCN_16Bit StartARFCN
			{
				get { return _StartARFCN; }
				internal set
				{
					_StartARFCN = value;
				}
			}
			public IeARFCN_16Bit EndARFCN
			{
				get { return _EndARFCN; }
				internal set
				{
					_EndARFCN = value;
				}
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			IeARFCN_16Bit lStartARFCN = new IeARFCN_16Bit();
			lStartARFCN.Decode(frame, cursor, context);
			StartARFCN = lStartARFCN;

			IeARFCN_16Bit lEndARFCN = new IeARFCN_16Bit();
			lEndARFCN.Decode(frame, cursor, context);
			EndARFCN = lEndARFCN;

		}


	}
}
