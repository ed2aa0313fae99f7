namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeSatellite_clock_model 
	{		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		private ReadOnlyCollection<byte> m__BitStringArray_t_oc;
		public ReadOnlyCollection<byte> _BitStringArray_t_oc
		{
			get 
			{
				if (m__BitStringArray_t_oc == null)
				{
					m__BitStringArray_t_oc = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_t_oc;
			}
			internal set
			{
				m__BitStringArray_t_oc = value;
			}
		}
		private ReadOnlyCollection<byte> m__BitStringArray_af2;
		public ReadOnlyCollection<byte> _BitStringArray_af2
		{
			get 
			{
				if (m__BitStringArray_af2 == null)
				{
					m__BitStringArray_af2 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_af2;
			}
			internal set
			{
				m__BitStringArray_af2 = value;
			}
		}
		private ReadOnlyCollection<byte> m__BitStringArray_af1;
		public ReadOnlyCollection<byte> _BitStringArray_af1
		{
			get 
			{
				if (m__BitStringArray_af1 == null)
				{
					m__BitStringArray_af1 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_af1;
			}
			internal set
			{
				m__BitStringArray_af1 = value;
			}
		}
		private ReadOnlyCollection<byte> m__BitStringArray_af0;
		public ReadOnlyCollection<byte> _BitStringArray_af0
		{
			get 
			{
				if (m__BitStringArray_af0 == null)
				{
					m__BitStringArray_af0 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_af0;
			}
			internal set
			{
				m__BitStringArray_af0 = value;
			}
		}
		public  Tagtgd Optionaltgd
		 {
			 get; internal set;
		}
		public byte? Optionalmodel_id
		 {
			 get; internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
			List<byte> _BitStringArray_t_oc_list = new List<byte>(14);
			for (int i = 0 ; i < 14; ++i)
			{
				_BitStringArray_t_oc_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_t_oc = new ReadOnlyCollection<byte>(_BitStringArray_t_oc_list);
			List<byte> _BitStringArray_af2_list = new List<byte>(12);
			for (int i = 0 ; i < 12; ++i)
			{
				_BitStringArray_af2_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_af2 = new ReadOnlyCollection<byte>(_BitStringArray_af2_list);
			List<byte> _BitStringArray_af1_list = new List<byte>(18);
			for (int i = 0 ; i < 18; ++i)
			{
				_BitStringArray_af1_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_af1 = new ReadOnlyCollection<byte>(_BitStringArray_af1_list);
			List<byte> _BitStringArray_af0_list = new List<byte>(28);
			for (int i = 0 ; i < 28; ++i)
			{
				_BitStringArray_af0_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_af0 = new ReadOnlyCollection<byte>(_BitStringArray_af0_list);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Tagtgd _Optionaltgd = new Tagtgd();
				_Optionaltgd.Decode(frame, cursor, context);
				Optionaltgd = _Optionaltgd;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Optionalmodel_id = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagtgd 
		{
			private ReadOnlyCollection<byte> m__BitStringArray_tgd;
			public ReadOnlyCollection<byte> _BitStringArray_tgd
			{
				get 
				{
					if (m__BitStringArray_tgd == null)
					{
						m__BitStringArray_tgd = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m__BitStringArray_tgd;
				}
				internal set
				{
					m__BitStringArray_tgd = value;
				}
			}
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<byte> _BitStringArray_tgd_list = new List<byte>(10);
				for (int i = 0 ; i < 10; ++i)
				{
					_BitStringArray_tgd_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				_BitStringArray_tgd = new ReadOnlyCollection<byte>(_BitStringArray_tgd_list);
			}
		}
	}
}
