using System;
using System.Collections.Generic;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeRepeatedEutranNeighborCellsStruct_9_1_54
	{
	
		protected ushort Earfcn_ = 0;
	
	public ushort Earfcn
	{
		get
		{
			return Earfcn_;
		}
	
		internal set
		{
			Earfcn_ = (ushort)(value); 
		}
	}

		private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_earfcns = null;

		public System.Collections.ObjectModel.ReadOnlyCollection<ushort> Earfcns
		{
			get
			{
				if (m_earfcns == null) {
					m_earfcns = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
				}
				return m_earfcns;
			}

			internal set
			{
				m_earfcns = value;
			}
		}

	public System.Nullable<byte> OptionalMeasurementBandwidth
	{
		get;
	
		internal set;
	}
	
	
	public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//UInt
	 this.Earfcn = global::NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
	
	//ListDecl
	
	//ListWithBound
	System.Collections.Generic.List<ushort> _earfcns = new System.Collections.Generic.List<ushort>(64);
	for (int i = 0; i < 64 && global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i++)
	{
	//UInt
	 _earfcns.Add(global::NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
	}
	this.Earfcns = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(_earfcns);
	
	//Condition:MeasurementBandwidth
	bool optionalMeasurementBandwidth = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
	if (optionalMeasurementBandwidth)
	{
	
	//NormalIe:OptionalMeasurementBandwidth
	 this.OptionalMeasurementBandwidth = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	
	}
	}
		public IeRepeatedEutranNeighborCellsStruct_9_1_54()
		{
		}
	 
	}
} 
#pragma warning restore 108,219,693
