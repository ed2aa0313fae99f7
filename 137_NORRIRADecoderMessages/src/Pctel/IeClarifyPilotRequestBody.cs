using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeClarifyPilotRequestBody
	{
		private IeAsn1DerLength length;

		private IeChannelList channels;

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

		public IeChannelList OptionalChannels
		{
			get
			{
				return channels;
			}
			internal set
			{
				channels = value;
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
					if (OptionalChannels == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u))
					{
						IeChannelList ieChannelList = new IeChannelList();
						ieChannelList.Decode(frame, cursor, context);
						OptionalChannels = ieChannelList;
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
