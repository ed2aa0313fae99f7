namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using global::System;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
	using global::System.CodeDom.Compiler;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHcsInfo
	{
		private byte _hcs_prio;
		private byte _q_hcs;
		private byte _n_cr;
		private ushort _t_crmax;
		private ushort _t_crmaxhyst;
		
		public byte hcs_prio
		{
			get
			{
				return _hcs_prio;
			}
			internal set
			{
				_hcs_prio = value;
			}
		}
		
		public byte q_hcs
		{
			get
			{
				return _q_hcs;
			}
			internal set
			{
				_q_hcs = value;
			}
		}
		
		public byte n_cr
		{
			get
			{
				return _n_cr;
			}
			internal set
			{
				_n_cr = value;
			}
		}
		
		public ushort t_crmax
		{
			get
			{
				return _t_crmax;
			}
			internal set
			{
				_t_crmax = value;
			}
		}
		
		public ushort t_crmaxhyst
		{
			get
			{
				return _t_crmaxhyst;
			}
			internal set
			{
				_t_crmaxhyst = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			hcs_prio = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (hcs_prio > 7)
			{
				context.AddRangeFaultWarning("быEЯх0аЧEьр0", hcs_prio, "шр«ЪD", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			q_hcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			n_cr = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			bool isZero = false;
			if (n_cr <= 0)
			{
				isZero = true;
			}
			if (n_cr < 1 || isZero)
			{
				t_crmax = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			else if (n_cr <= 16)
			{
				t_crmax = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			else
			{
				context.AddRangeFaultWarning("быDЯх1аЧE ь0", n_cr, "неD", cursor.BitPosition - 8, cursor.BitPosition - 1);
				t_crmax = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			t_crmaxhyst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
