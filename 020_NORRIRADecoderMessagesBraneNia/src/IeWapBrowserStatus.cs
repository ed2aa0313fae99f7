/*
 * Decodes a WAP browser status element as four consecutive bytes: length, browser state,
 * connection state and URL load state, each read in order through the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeWapBrowserStatus
	{
		private byte length;
		public byte Length
		{
			get { return length; }
			internal set { length = value; }
		}


		private byte browserState;
		public byte BrowserState
		{
			get { return browserState; }
			internal set { browserState = value; }
		}


		private byte connectionState;
		public byte ConnectionState
		{
			get { return connectionState; }
			internal set { connectionState = value; }
		}


		private byte uRLLoadState;
		public byte URLLoadState
		{
			get { return uRLLoadState; }
			internal set { uRLLoadState = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			// The length byte is kept but not checked or used to skip, so exactly four bytes are
			// consumed whatever it says.
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BrowserState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ConnectionState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			URLLoadState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
