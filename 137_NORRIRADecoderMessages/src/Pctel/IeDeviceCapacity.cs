#pragma warning disable 1591, 0168

using System;

using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDeviceCapacity
	{
		private IeAsn1DerLength ieLength;
		public IeAsn1DerLength IeLength { get { return this.ieLength; } internal set { this.ieLength = value; } }
		private IeAsn1DerInteger optionalUsedSlots;
		public IeAsn1DerInteger OptionalUsedSlots { get { return this.optionalUsedSlots; } internal set { this.optionalUsedSlots = value; } }
		private IeAsn1DerInteger optionalRemainingSlots;
		public IeAsn1DerInteger OptionalRemainingSlots { get { return this.optionalRemainingSlots; } internal set { this.optionalRemainingSlots = value; } }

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
					if (this.OptionalUsedSlots == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						this.OptionalUsedSlots = ie;
					}
					else if (this.OptionalRemainingSlots == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						this.OptionalRemainingSlots = ie;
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
#pragma warning restore 1591, 0168
