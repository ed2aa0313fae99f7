using System;

using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeScanSampling
	{
		private IeAsn1DerLength ieLength;
		public IeAsn1DerLength IeLength { get { return this.ieLength; } internal set { this.ieLength = value; } }
		private IeAsn1DerInteger optionalDistanceUnits;
		public IeAsn1DerInteger OptionalDistanceUnits { get { return this.optionalDistanceUnits; } internal set { this.optionalDistanceUnits = value; } }
		private IeAsn1DerInteger optionalCounts;
		public IeAsn1DerInteger OptionalCounts { get { return this.optionalCounts; } internal set { this.optionalCounts = value; } }
		private IeAsn1DerInteger optionalTimeUnits;
		public IeAsn1DerInteger OptionalTimeUnits { get { return this.optionalTimeUnits; } internal set { this.optionalTimeUnits = value; } }
		private IeOperationModeSequence optionalOperationMode;
		public IeOperationModeSequence OptionalOperationMode { get { return this.optionalOperationMode; } internal set { this.optionalOperationMode = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			cursor.PushBitLimit((int)(IeLength.Value * 8));
			try
			{
				bool fN = false;
				while(!fN)
				{
					if (this.OptionalDistanceUnits == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						this.OptionalDistanceUnits = ie;
					}
					else if (this.OptionalCounts == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						this.OptionalCounts = ie;
					}
					else if (this.OptionalTimeUnits == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						this.OptionalTimeUnits = ie;
					}
					else if (this.OptionalOperationMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA3))
					{
						IeOperationModeSequence ie = new IeOperationModeSequence();
						ie.Decode(frame, cursor, context);
						this.OptionalOperationMode = ie;
					}
					else
					{
						fN = true;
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
