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
	public class IeScanMode
	{
		private IeAsn1DerLength ieLength;
		public IeAsn1DerLength IeLength { get { return this.ieLength; } internal set { this.ieLength = value; } }
		private ScanModeValue value;
		public ScanModeValue Value { get { return this.value; } internal set { this.value = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			this.IeLength = IeLength;
			int FF = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			this.Value = (ScanModeValue)(FF);
		}
	}
}
#pragma warning restore 1591, 0168
