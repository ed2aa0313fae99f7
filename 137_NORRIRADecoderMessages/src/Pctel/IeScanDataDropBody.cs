using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeScanDataDropBody
	{
		private IeAsn1DerLength length;

		private IeAsn1DerInteger automaticMessageDropNumber;

		private IeAsn1DerInteger manualMessageDropNumber;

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

		public IeAsn1DerInteger OptionalAutomaticMessageDropNumber
		{
			get
			{
				return automaticMessageDropNumber;
			}
			internal set
			{
				automaticMessageDropNumber = value;
			}
		}

		public IeAsn1DerInteger OptionalManualMessageDropNumber
		{
			get
			{
				return manualMessageDropNumber;
			}
			internal set
			{
				manualMessageDropNumber = value;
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
					if (OptionalAutomaticMessageDropNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
						ieAsn1DerInteger.Decode(frame, cursor, context);
						OptionalAutomaticMessageDropNumber = ieAsn1DerInteger;
					}
					else if (OptionalManualMessageDropNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
						ieAsn1DerInteger2.Decode(frame, cursor, context);
						OptionalManualMessageDropNumber = ieAsn1DerInteger2;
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
