namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBcInfo
	{
		private ReadOnlyCollection<ushort> m_channelCode;

		private ReadOnlyCollection<ushort> m_sf;

		private ushort m_modulateMode;

		private MidambleAllocationMode m_midambleAllocMode;

		private ushort m_midambleShift;

		private byte m_midambleConfiguration;

		private ushort m_cellId;

		public ushort ModulateMode
		{
			get
			{
				return this.m_modulateMode;
			}
			internal set
			{
				this.m_modulateMode = value;
			}
		}

		public MidambleAllocationMode MidambleAllocMode
		{
			get
			{
				return this.m_midambleAllocMode;
			}
			internal set
			{
				this.m_midambleAllocMode = value;
			}
		}

		public ushort MidambleShift
		{
			get
			{
				return this.m_midambleShift;
			}
			internal set
			{
				this.m_midambleShift = value;
			}
		}

		public byte MidambleConfiguration
		{
			get
			{
				return this.m_midambleConfiguration;
			}
			internal set
			{
				this.m_midambleConfiguration = value;
			}
		}

		public ushort CellId
		{
			get
			{
				return this.m_cellId;
			}
			internal set
			{
				this.m_cellId = value;
			}
		}

		public ReadOnlyCollection<ushort> ChannelCode
		{
			get
			{
				if (this.m_channelCode == null)
					this.m_channelCode = new ReadOnlyCollection<ushort>(new List<ushort>());
				return this.m_channelCode;
			}
			internal set
			{
				this.m_channelCode = value;
			}
		}

		public ReadOnlyCollection<ushort> Sf
		{
			get
			{
				if (this.m_sf == null)
					this.m_sf = new ReadOnlyCollection<ushort>(new List<ushort>());
				return this.m_sf;
			}
			internal set
			{
				this.m_sf = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ModulateMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MidambleAllocMode = (MidambleAllocationMode)((int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
			this.MidambleShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(8);
			this.MidambleConfiguration = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<ushort> channelCodes = new List<ushort>(2);
			int i = 0;
			while (i < 2)
			{
				channelCodes.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				i = i + 1;
			}
			this.ChannelCode = new ReadOnlyCollection<ushort>(channelCodes);
			List<ushort> spreadingFactors = new List<ushort>(2);
			int j = 0;
			while (j < 2)
			{
				spreadingFactors.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				j++;
			}
			this.Sf = new ReadOnlyCollection<ushort>(spreadingFactors);
			cursor.Move(16);
		}
	}
}
