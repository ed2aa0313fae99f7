namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using global::System;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
	using global::System.CodeDom.Compiler;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRatInfo
	{
		private sbyte _s_hcsrat;
		private sbyte _s_limit_srchrat;
		private sbyte _s_interrat;
		private byte _rat_type;
		private byte _s_interrat_absent;
		private byte _s_hcsrat_incl;
		
		public sbyte s_hcsrat
		{
			get
			{
				return _s_hcsrat;
			}
			internal set
			{
				_s_hcsrat = value;
			}
		}
		
		public sbyte s_limit_srchrat
		{
			get
			{
				return _s_limit_srchrat;
			}
			internal set
			{
				_s_limit_srchrat = value;
			}
		}
		
		public sbyte s_interrat
		{
			get
			{
				return _s_interrat;
			}
			internal set
			{
				_s_interrat = value;
			}
		}
		
		public byte rat_type
		{
			get
			{
				return _rat_type;
			}
			internal set
			{
				_rat_type = value;
			}
		}
		
		public byte s_interrat_absent
		{
			get
			{
				return _s_interrat_absent;
			}
			internal set
			{
				_s_interrat_absent = value;
			}
		}
		
		public byte s_hcsrat_incl
		{
			get
			{
				return _s_hcsrat_incl;
			}
			internal set
			{
				_s_hcsrat_incl = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			s_hcsrat = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
			s_limit_srchrat = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
			s_interrat = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
			uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] value = new byte[1]
			{
				(byte)(num & 0xFF)
			};
			Cursor cursor2 = new ReverseCursor(8, true);
			rat_type = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 3);
			s_interrat_absent = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 1);
			s_hcsrat_incl = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 1);
			cursor2.Move(3);
		}
	}
}
