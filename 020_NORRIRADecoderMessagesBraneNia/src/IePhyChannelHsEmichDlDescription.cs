/*
 * Decodes three consecutive one-byte fields from the shared cursor, in the fixed order
 * channelisation code, number per frame and SttdIndicator. The element carries no length byte, so
 * exactly three bytes are consumed.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePhyChannelHsEmichDlDescription
	{
		private byte channelisationCode;
		public byte ChannelisationCode
		{
			get { return channelisationCode; }
			internal set { channelisationCode = value; }
		}


		private byte numberOfNiPerFrame;
		public byte NumberOfNiPerFrame
		{
			get { return numberOfNiPerFrame; }
			internal set { numberOfNiPerFrame = value; }
		}

		private byte sttdIndicator;
		public byte SttdIndicator
		{
			get { return sttdIndicator; }
			internal set { sttdIndicator = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			// Order matters: each read advances the cursor, so swapping these lines would put
			// bytes in the wrong fields.
			ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfNiPerFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SttdIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
