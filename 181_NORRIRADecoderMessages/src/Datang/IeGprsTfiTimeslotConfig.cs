using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGprsTfiTimeslotConfig
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagUplinkDataPresent
		{
			private byte m_uplinkTfi;

			private byte m_uplinkTimeslotBitmap;

			public byte UplinkTfi
			{
				get
				{
					return m_uplinkTfi;
				}
				internal set
				{
					m_uplinkTfi = value;
				}
			}

			public byte UplinkTimeslotBitmap
			{
				get
				{
					return m_uplinkTimeslotBitmap;
				}
				internal set
				{
					m_uplinkTimeslotBitmap = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				UplinkTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				UplinkTimeslotBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagDownlinkDataPresent
		{
			private byte m_downlinkTfi;

			private byte m_downlinkTimeslotBitmap;

			public byte DownlinkTfi
			{
				get
				{
					return m_downlinkTfi;
				}
				internal set
				{
					m_downlinkTfi = value;
				}
			}

			public byte DownlinkTimeslotBitmap
			{
				get
				{
					return m_downlinkTimeslotBitmap;
				}
				internal set
				{
					m_downlinkTimeslotBitmap = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DownlinkTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DownlinkTimeslotBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private byte m_uplinkValid;

		private TagUplinkDataPresent m_optionalUplinkDataPresent;

		private byte m_downlinkValid;

		private TagDownlinkDataPresent m_optionalDownlinkDataPresent;

		public byte UplinkValid
		{
			get
			{
				return m_uplinkValid;
			}
			internal set
			{
				m_uplinkValid = value;
			}
		}

		public TagUplinkDataPresent OptionalUplinkDataPresent
		{
			get
			{
				return m_optionalUplinkDataPresent;
			}
			internal set
			{
				m_optionalUplinkDataPresent = value;
			}
		}

		public byte DownlinkValid
		{
			get
			{
				return m_downlinkValid;
			}
			internal set
			{
				m_downlinkValid = value;
			}
		}

		public TagDownlinkDataPresent OptionalDownlinkDataPresent
		{
			get
			{
				return m_optionalDownlinkDataPresent;
			}
			internal set
			{
				m_optionalDownlinkDataPresent = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UplinkValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (UplinkValid != 0)
			{
				TagUplinkDataPresent tagUplinkDataPresent = new TagUplinkDataPresent();
				tagUplinkDataPresent.Decode(frame, cursor, context);
				OptionalUplinkDataPresent = tagUplinkDataPresent;
			}
			DownlinkValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (DownlinkValid != 0)
			{
				TagDownlinkDataPresent tagDownlinkDataPresent = new TagDownlinkDataPresent();
				tagDownlinkDataPresent.Decode(frame, cursor, context);
				OptionalDownlinkDataPresent = tagDownlinkDataPresent;
			}
		}
	}
}
