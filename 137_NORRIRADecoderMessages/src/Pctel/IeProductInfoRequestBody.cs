using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeProductInfoRequestBody
	{
		private IeAsn1DerLength length;

		private IeBandCode band;

		private IeProtocolCode protocol;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		public IeBandCode OptionalBand
		{
			get
			{
				return band;
			}
			internal set
			{
				band = value;
			}
		}

		public IeProtocolCode OptionalProtocol
		{
			get
			{
				return protocol;
			}
			internal set
			{
				protocol = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			IeLength = ieAsn1DerLength;
			cursor.PushBitLimit((int)IeLength.Value * 8);
			try
			{
				bool flag = false;
				while (!flag)
				{
					if (OptionalBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						IeBandCode ieBandCode = new IeBandCode();
						ieBandCode.Decode(frame, cursor, context);
						OptionalBand = ieBandCode;
					}
					else if (OptionalProtocol == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						IeProtocolCode ieProtocolCode = new IeProtocolCode();
						ieProtocolCode.Decode(frame, cursor, context);
						OptionalProtocol = ieProtocolCode;
					}
					else
					{
						flag = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
