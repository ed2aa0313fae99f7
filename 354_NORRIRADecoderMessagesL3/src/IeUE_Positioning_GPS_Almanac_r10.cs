using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUE_Positioning_GPS_Almanac_r10
	{
		private ReadOnlyCollection<byte> m__BitStringArray_wn_a;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public ReadOnlyCollection<byte> _BitStringArray_wn_a
		{
			get
			{
				if (m__BitStringArray_wn_a == null)
				{
					m__BitStringArray_wn_a = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_wn_a;
			}
			internal set
			{
				m__BitStringArray_wn_a = value;
			}
		}

		public byte? Optionalcomplete_Almanac_Provided { get; internal set; }

		public IeAlmanacSatInfoList almanacSatInfoList { get; internal set; }

		public Tagsv_GlobalHealth Optionalsv_GlobalHealth { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags2.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
			List<byte> _BitStringArray_wn_a2 = new List<byte>(8);
			for (int i = 0; i < 8; i++)
			{
				_BitStringArray_wn_a2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_wn_a = new ReadOnlyCollection<byte>(_BitStringArray_wn_a2);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Optionalcomplete_Almanac_Provided = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			IeAlmanacSatInfoList almanacSatInfoList2 = new IeAlmanacSatInfoList();
			almanacSatInfoList2.Decode(frame, cursor, context);
			almanacSatInfoList = almanacSatInfoList2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Tagsv_GlobalHealth Optionalsv_GlobalHealth2 = new Tagsv_GlobalHealth();
				Optionalsv_GlobalHealth2.Decode(frame, cursor, context);
				Optionalsv_GlobalHealth = Optionalsv_GlobalHealth2;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagsv_GlobalHealth
		{
			private ReadOnlyCollection<byte> m__BitStringArray_sv_GlobalHealth;

			public ReadOnlyCollection<byte> _BitStringArray_sv_GlobalHealth
			{
				get
				{
					if (m__BitStringArray_sv_GlobalHealth == null)
					{
						m__BitStringArray_sv_GlobalHealth = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m__BitStringArray_sv_GlobalHealth;
				}
				internal set
				{
					m__BitStringArray_sv_GlobalHealth = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<byte> _BitStringArray_sv_GlobalHealth2 = new List<byte>(364);
				for (int i = 0; i < 364; i++)
				{
					_BitStringArray_sv_GlobalHealth2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				_BitStringArray_sv_GlobalHealth = new ReadOnlyCollection<byte>(_BitStringArray_sv_GlobalHealth2);
			}
		}
	}
}
