using System;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeEutranMeasurementParametersDescriptionStruct_9_1_54
	{
	
	public byte QSearchC_Eutran
	{
		get;
	
		internal set;
	}
	
	public byte EutranRepQuant
	{
		get;
	
		internal set;
	}
	
	public byte EutranMultiRatReporting
	{
		get;
	
		internal set;
	}
	
	public global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting OptionalSixBitReporting
	{
		get;
	
		internal set;
	}
	
	public global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting OptionalThreeBitReporting
	{
		get;
	
		internal set;
	}
	
	
	public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//UInt
	 this.QSearchC_Eutran = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
	
	//UInt
	 this.EutranRepQuant = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	
	//UInt
	 this.EutranMultiRatReporting = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
	
	//Condition:Condition2
	bool optionalSixBitReporting = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0;
	if (optionalSixBitReporting)
	{
	global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting _optionalSixBitReporting = new global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting();
	_optionalSixBitReporting.Decode(frame, cursor, context);
	this.OptionalSixBitReporting = _optionalSixBitReporting;
	}
	else
	{
	global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting _optionalThreeBitReporting = new global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting();
	_optionalThreeBitReporting.Decode(frame, cursor, context);
	this.OptionalThreeBitReporting = _optionalThreeBitReporting;
	}
	}
		public IeEutranMeasurementParametersDescriptionStruct_9_1_54()
		{
		}
	
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagSixBitReporting 
		{
		
		public global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting.TagFddSixBitReporting OptionalFddSixBitReporting
		{
			get;
	
			internal set;
		}
		
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class TagFddSixBitReporting 
			{
			
			protected byte EutranFddReportingThreshold_ = (byte)0;
	
			public byte EutranFddReportingThreshold
			{
				get
				{
					return EutranFddReportingThreshold_;
				}
	
				internal set
				{
					EutranFddReportingThreshold_ = (byte)(value); 
				}
			}
			
			public System.Nullable<byte> OptionalEutranFddReportingThreshold2
			{
				get;
	
				internal set;
			}
			
			public System.Nullable<byte> OptionalEutranFddReportingOffset
			{
				get;
	
				internal set;
			}
			
		
			
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
		
			//UInt
			 this.EutranFddReportingThreshold = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			//Condition:EutranFddReportingThreshold2
			bool optionalEutranFddReportingThreshold2 = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranFddReportingThreshold2)
			{
			
			//NormalIe:OptionalEutranFddReportingThreshold2
			 this.OptionalEutranFddReportingThreshold2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			
			}
			
			//Condition:EutranFddReportingOffset
			bool optionalEutranFddReportingOffset = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranFddReportingOffset)
			{
			
			//NormalIe:OptionalEutranFddReportingOffset
			 this.OptionalEutranFddReportingOffset = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			}
			}
				public TagFddSixBitReporting()
				{
				}
			}
		
		public global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting.TagTddSixBitReporting OptionalTddSixBitReporting
		{
			get;
	
			internal set;
		}
		
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class TagTddSixBitReporting 
			{
			
			protected byte EutranTddReportingThreshold_ = (byte)0;
	
			public byte EutranTddReportingThreshold
			{
				get
				{
					return EutranTddReportingThreshold_;
				}
	
				internal set
				{
					EutranTddReportingThreshold_ = (byte)(value); 
				}
			}
			
			public System.Nullable<byte> OptionalEutranTddReportingThreshold2
			{
				get;
	
				internal set;
			}
			
			public System.Nullable<byte> OptionalEutranTddReportingOffset
			{
				get;
	
				internal set;
			}
			
		
			
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
		
			//UInt
			 this.EutranTddReportingThreshold = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			//Condition:EutranTddReportingThreshold2
			bool optionalEutranTddReportingThreshold2 = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranTddReportingThreshold2)
			{
			
			//NormalIe:OptionalEutranTddReportingThreshold2
			 this.OptionalEutranTddReportingThreshold2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			
			}
			
			//Condition:EutranTddReportingOffset
			bool optionalEutranTddReportingOffset = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranTddReportingOffset)
			{
			
			//NormalIe:OptionalEutranTddReportingOffset
			 this.OptionalEutranTddReportingOffset = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			}
			}
				public TagTddSixBitReporting()
				{
				}
			}
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
		//Condition:Condition
		if (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
		global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting.TagFddSixBitReporting _optionalFddSixBitReporting = new global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting.TagFddSixBitReporting();
		_optionalFddSixBitReporting.Decode(frame, cursor, context);
		this.OptionalFddSixBitReporting = _optionalFddSixBitReporting;
		}
		
		//Condition:Condition
		if (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
		global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting.TagTddSixBitReporting _optionalTddSixBitReporting = new global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagSixBitReporting.TagTddSixBitReporting();
		_optionalTddSixBitReporting.Decode(frame, cursor, context);
		this.OptionalTddSixBitReporting = _optionalTddSixBitReporting;
		}
		}
			public TagSixBitReporting()
			{
			}
		}
	
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagThreeBitReporting 
		{
		
		public global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting.TagFddThreeBitReporting OptionalFddThreeBitReporting
		{
			get;
	
			internal set;
		}
		
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class TagFddThreeBitReporting 
			{
			
			protected byte EutranFddReportingThreshold_ = (byte)0;
	
			public byte EutranFddReportingThreshold
			{
				get
				{
					return EutranFddReportingThreshold_;
				}
	
				internal set
				{
					EutranFddReportingThreshold_ = (byte)(value); 
				}
			}
			
			public System.Nullable<byte> OptionalEutranFddReportingThreshold2
			{
				get;
	
				internal set;
			}
			
			public System.Nullable<byte> OptionalEutranFddReportingOffset
			{
				get;
	
				internal set;
			}
			
		
			
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
		
			//UInt
			 this.EutranFddReportingThreshold = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			
			//Condition:EutranFddReportingThreshold2
			bool optionalEutranFddReportingThreshold2 = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranFddReportingThreshold2)
			{
			
			//NormalIe:OptionalEutranFddReportingThreshold2
			 this.OptionalEutranFddReportingThreshold2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			
			}
			
			//Condition:EutranFddReportingOffset
			bool optionalEutranFddReportingOffset = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranFddReportingOffset)
			{
			
			//NormalIe:OptionalEutranFddReportingOffset
			 this.OptionalEutranFddReportingOffset = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			}
			}
				public TagFddThreeBitReporting()
				{
				}
			}
		
		public global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting.TagTddThreeBitReporting OptionalTddThreeBitReporting
		{
			get;
	
			internal set;
		}
		
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class TagTddThreeBitReporting 
			{
			
			protected byte EutranTddReportingThreshold_ = (byte)0;
	
			public byte EutranTddReportingThreshold
			{
				get
				{
					return EutranTddReportingThreshold_;
				}
	
				internal set
				{
					EutranTddReportingThreshold_ = (byte)(value); 
				}
			}
			
			public System.Nullable<byte> OptionalEutranTddReportingThreshold2
			{
				get;
	
				internal set;
			}
			
			public System.Nullable<byte> OptionalEutranTddReportingOffset
			{
				get;
	
				internal set;
			}
			
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
		
			//UInt
			 this.EutranTddReportingThreshold = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			
			//Condition:EutranTddReportingThreshold2
			bool optionalEutranTddReportingThreshold2 = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranTddReportingThreshold2)
			{
			
			//NormalIe:OptionalEutranTddReportingThreshold2
			 this.OptionalEutranTddReportingThreshold2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			
			}
			
			//Condition:EutranTddReportingOffset
			bool optionalEutranTddReportingOffset = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
			if (optionalEutranTddReportingOffset)
			{
			
			//NormalIe:OptionalEutranTddReportingOffset
			 this.OptionalEutranTddReportingOffset = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			}
			}
				public TagTddThreeBitReporting()
				{
				}
			}
	
		protected byte ReportingGranularity_ = (byte)0;
	
		public byte ReportingGranularity
		{
			get
			{
				return ReportingGranularity_;
			}
	
			internal set
			{
				ReportingGranularity_ = (byte)(value); 
			}
		}
		
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
		//Condition:Condition
		if (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
		global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting.TagFddThreeBitReporting _optionalFddThreeBitReporting = new global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting.TagFddThreeBitReporting();
		_optionalFddThreeBitReporting.Decode(frame, cursor, context);
		this.OptionalFddThreeBitReporting = _optionalFddThreeBitReporting;
		}
		
		//Condition:Condition
		if (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
		global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting.TagTddThreeBitReporting _optionalTddThreeBitReporting = new global::NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54.TagThreeBitReporting.TagTddThreeBitReporting();
		_optionalTddThreeBitReporting.Decode(frame, cursor, context);
		this.OptionalTddThreeBitReporting = _optionalTddThreeBitReporting;
		}
		
		//UInt
		 this.ReportingGranularity = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
			public TagThreeBitReporting()
			{
			}
		}
	}
} 
#pragma warning restore 108,219,693
