#pragma warning disable 1591, 0168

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
	public class IeDataResponsInfo
	{
		private IeAsn1DerLength messageLength;
		public IeAsn1DerLength MessageLength { get { return this.messageLength; } internal set { this.messageLength = value; } }
		private IeResponseStatus optionalStatus;
		public IeResponseStatus OptionalStatus { get { return this.optionalStatus; } internal set { this.optionalStatus = value; } }
		private IeScanListIndex optionalScanId;
		public IeScanListIndex OptionalScanId { get { return this.optionalScanId; } internal set { this.optionalScanId = value; } }
		private IeDataResponseBody optionalBody;
		public IeDataResponseBody OptionalBody { get { return this.optionalBody; } internal set { this.optionalBody = value; } }
		private IeMessageAnchor optionalAnchor;
		public IeMessageAnchor OptionalAnchor { get { return this.optionalAnchor; } internal set { this.optionalAnchor = value; } }
		private IeDataSequenceInfo optionalDataSeqInfo;
		public IeDataSequenceInfo OptionalDataSeqInfo { get { return this.optionalDataSeqInfo; } internal set { this.optionalDataSeqInfo = value; } }
		private IeDummyIE optionalError;
		public IeDummyIE OptionalError { get { return this.optionalError; } internal set { this.optionalError = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength MessageLength = new IeAsn1DerLength();
			MessageLength.Decode(frame, cursor, context);
			this.MessageLength = MessageLength;
			bool fN = false;
			while(!fN)
			{
				if (this.OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA0))
				{
					IeResponseStatus ie = new IeResponseStatus();
					ie.Decode(frame, cursor, context);
					this.OptionalStatus = ie;
				}
				else if (this.OptionalScanId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
				{
					IeScanListIndex ie = new IeScanListIndex();
					ie.Decode(frame, cursor, context);
					this.OptionalScanId = ie;
				}
				else if (this.OptionalBody == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA2))
				{
					IeDataResponseBody ie = new IeDataResponseBody();
					ie.Decode(frame, cursor, context);
					this.OptionalBody = ie;
				}
				else if (this.OptionalAnchor == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83))
				{
					IeMessageAnchor ie = new IeMessageAnchor();
					ie.Decode(frame, cursor, context);
					this.OptionalAnchor = ie;
				}
				else if (this.OptionalDataSeqInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA4))
				{
					IeDataSequenceInfo ie = new IeDataSequenceInfo();
					ie.Decode(frame, cursor, context);
					this.OptionalDataSeqInfo = ie;
				}
				else
				{
					fN = true;
				}
			}
			if (cursor.BitsLeft > 0)
			{
				IeDummyIE Error = new IeDummyIE();
				Error.Decode(frame, cursor, context);
				this.OptionalError = Error;
			}
		}
	}
}
#pragma warning restore 1591, 0168
