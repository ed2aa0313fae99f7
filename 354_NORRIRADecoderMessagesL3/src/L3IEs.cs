using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_EventParamList
    {
		 private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_Positioning_EventParam> m__sequence_1;
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1_size
		 /// </summary>
		 public byte _sequence_1_size { get; internal set; }
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1
		 /// </summary>
	     public ReadOnlyCollection<IeUE_Positioning_EventParam> _sequence_1 { 
		 	get { 
		 		if( m__sequence_1 == null ) {
				 	m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_EventParam>( new List<IeUE_Positioning_EventParam>() );
				}
				return m__sequence_1; 
			} 
			internal set {
				m__sequence_1 = value;
			}
		}
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
            {
				var capacity = this._sequence_1_size > 8 ? 8 : this._sequence_1_size;
				var _sequence_1 = new List<IeUE_Positioning_EventParam>(capacity);
				for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
				{

					var newItem = new IeUE_Positioning_EventParam();
					newItem.Decode(frame, cursor, context);
					_sequence_1.Add(newItem);
				}
				this._sequence_1 = new ReadOnlyCollection<IeUE_Positioning_EventParam>( _sequence_1 );
			}
		}
	}

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIB_ReferenceListFACH
    {
		 private System.Collections.ObjectModel.ReadOnlyCollection<IeSchedulingInformationSIB> m__sequence_1;
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1_size
		 /// </summary>
		 public byte _sequence_1_size { get; internal set; }
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1
		 /// </summary>
	     public ReadOnlyCollection<IeSchedulingInformationSIB> _sequence_1 { 
		 	get { 
		 		if( m__sequence_1 == null ) {
				 	m__sequence_1 = new ReadOnlyCollection<IeSchedulingInformationSIB>( new List<IeSchedulingInformationSIB>() );
				}
				return m__sequence_1; 
			} 
			internal set {
				m__sequence_1 = value;
			}
		}
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
            {
				var capacity = this._sequence_1_size > 8 ? 8 : this._sequence_1_size;
				var _sequence_1 = new List<IeSchedulingInformationSIB>(capacity);
				for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
				{

					var newItem = new IeSchedulingInformationSIB();
					newItem.Decode(frame, cursor, context);
					_sequence_1.Add(newItem);
				}
				this._sequence_1 = new ReadOnlyCollection<IeSchedulingInformationSIB>( _sequence_1 );
			}
		}
	}

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGPS_MeasurementParamList
    {
		 private System.Collections.ObjectModel.ReadOnlyCollection<IeGPS_MeasurementParam> m__sequence_1;
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1_size
		 /// </summary>
		 public byte _sequence_1_size { get; internal set; }
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1
		 /// </summary>
	     public ReadOnlyCollection<IeGPS_MeasurementParam> _sequence_1 { 
		 	get { 
		 		if( m__sequence_1 == null ) {
				 	m__sequence_1 = new ReadOnlyCollection<IeGPS_MeasurementParam>( new List<IeGPS_MeasurementParam>() );
				}
				return m__sequence_1; 
			} 
			internal set {
				m__sequence_1 = value;
			}
		}
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1);
            {
				var capacity = this._sequence_1_size > 16 ? 16 : this._sequence_1_size;
				var _sequence_1 = new List<IeGPS_MeasurementParam>(capacity);
				for (int i = 0; i < 16 && i < this._sequence_1_size; i++)
				{

					var newItem = new IeGPS_MeasurementParam();
					newItem.Decode(frame, cursor, context);
					_sequence_1.Add(newItem);
				}
				this._sequence_1 = new ReadOnlyCollection<IeGPS_MeasurementParam>( _sequence_1 );
			}
		}
	}

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRemovedIntraFreqCellList
    {
		 /// <summary>
		 /// Mandatory field: _choice_2
		 /// </summary>
		 public byte _choice_2 { get; internal set; }/// <summary>
		 /// (Conditionally optional) Field: removeAllIntraFreqCells
		 /// </summary>
	     public IeRemovedIntraFreqCellList.TagremoveAllIntraFreqCells OptionalremoveAllIntraFreqCells { get; internal set; } /// <summary>
		 /// (Conditionally optional) Field: removeSomeIntraFreqCells
		 /// </summary>
	     public IeRemovedIntraFreqCellList.TagremoveSomeIntraFreqCells OptionalremoveSomeIntraFreqCells { get; internal set; } /// <summary>
		 /// (Conditionally optional) Field: removeNoIntraFreqCells
		 /// </summary>
	     public IeRemovedIntraFreqCellList.TagremoveNoIntraFreqCells OptionalremoveNoIntraFreqCells { get; internal set; }
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
			switch(_choice_2)
			{

				case 0: {
					var Optionalremoveallintrafreqcells = new IeRemovedIntraFreqCellList.TagremoveAllIntraFreqCells();
					Optionalremoveallintrafreqcells.Decode( frame, cursor, context );
					OptionalremoveAllIntraFreqCells = Optionalremoveallintrafreqcells;
					break;
				}
				case 1: {
					var Optionalremovesomeintrafreqcells = new IeRemovedIntraFreqCellList.TagremoveSomeIntraFreqCells();
					Optionalremovesomeintrafreqcells.Decode( frame, cursor, context );
					OptionalremoveSomeIntraFreqCells = Optionalremovesomeintrafreqcells;
					break;
				}
				case 2: {
					var Optionalremovenointrafreqcells = new IeRemovedIntraFreqCellList.TagremoveNoIntraFreqCells();
					Optionalremovenointrafreqcells.Decode( frame, cursor, context );
					OptionalremoveNoIntraFreqCells = Optionalremovenointrafreqcells;
					break;
				}
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagremoveAllIntraFreqCells
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
			}
		}		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagremoveSomeIntraFreqCells
		{
			 private System.Collections.ObjectModel.ReadOnlyCollection<IeIntraFreqCellID> m__sequence_1;
			 /// <summary>
			 /// (Conditionally) Mandatory field: _sequence_1_size
			 /// </summary>
			 public byte _sequence_1_size { get; internal set; }
			 /// <summary>
			 /// (Conditionally) Mandatory field: _sequence_1
			 /// </summary>
		     public ReadOnlyCollection<IeIntraFreqCellID> _sequence_1 { 
			 	get { 
			 		if( m__sequence_1 == null ) {
					 	m__sequence_1 = new ReadOnlyCollection<IeIntraFreqCellID>( new List<IeIntraFreqCellID>() );
					}
					return m__sequence_1; 
				} 
				internal set {
					m__sequence_1 = value;
				}
			}
		    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		    {
				this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
				{
					var capacity = this._sequence_1_size > 32 ? 32 : this._sequence_1_size;
					var _sequence_1 = new List<IeIntraFreqCellID>(capacity);
					for (int i = 0; i < 32 && i < this._sequence_1_size; i++)
					{

						var newItem = new IeIntraFreqCellID();
						newItem.Decode(frame, cursor, context);
						_sequence_1.Add(newItem);
					}
					this._sequence_1 = new ReadOnlyCollection<IeIntraFreqCellID>( _sequence_1 );
				}
			}
		}		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagremoveNoIntraFreqCells
		{
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
			}
		}
	}

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_HSPDSCH_Information_r9
    {
		 /// <summary>
		 /// (Conditionally) Mandatory field: BitmapOfOptionalFlags
		 /// </summary>
		 public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } /// <summary>
		 /// (Conditionally optional) Field: hs_scch_Info
		 /// </summary>
	     public IeHS_SCCH_Info_r9 Optionalhs_scch_Info { get; internal set; } /// <summary>
		 /// (Conditionally optional) Field: measurement_feedback_Info
		 /// </summary>
	     public IeMeasurement_Feedback_Info_r7 Optionalmeasurement_feedback_Info { get; internal set; } /// <summary>
		 /// Mandatory field: _choice_2
		 /// </summary>
		 public byte _choice_2 { get; internal set; }/// <summary>
		 /// (Conditionally optional) Field: tdd
		 /// </summary>
	     public Tagtdd Optionaltdd { get; internal set; } /// <summary>
		 /// (Conditionally optional) Field: fdd
		 /// </summary>
	     public Tagfdd Optionalfdd { get; internal set; }
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			localBitmapOfOptionalFlags.Decode( frame, cursor, context,2 );
			this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
			{
					var __Optionalhs_scch_Info = new IeHS_SCCH_Info_r9();
					__Optionalhs_scch_Info.Decode( frame, cursor, context );
					Optionalhs_scch_Info = __Optionalhs_scch_Info;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
			{
					var __Optionalmeasurement_feedback_Info = new IeMeasurement_Feedback_Info_r7();
					__Optionalmeasurement_feedback_Info.Decode( frame, cursor, context );
					Optionalmeasurement_feedback_Info = __Optionalmeasurement_feedback_Info;
			}
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			switch(_choice_2)
			{

				case 0: {
					var Optionaltdd = new IeDL_HSPDSCH_Information_r9.Tagtdd();
					Optionaltdd.Decode( frame, cursor, context );
					this.Optionaltdd = Optionaltdd;
						break;
				}

				case 1: {
					var Optionalfdd = new IeDL_HSPDSCH_Information_r9.Tagfdd();
					Optionalfdd.Decode( frame, cursor, context );
					this.Optionalfdd = Optionalfdd;
					break;
				}
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd
		{
			 /// <summary>
			 /// Mandatory field: _choice_4
			 /// </summary>
			 public byte _choice_4 { get; internal set; }/// <summary>
			 /// (Conditionally optional) Field: tdd384
			 /// </summary>
		     public Tagtdd384 Optionaltdd384 { get; internal set; } /// <summary>
			 /// (Conditionally optional) Field: tdd768
			 /// </summary>
		     public Tagtdd768 Optionaltdd768 { get; internal set; } /// <summary>
			 /// (Conditionally optional) Field: tdd128
			 /// </summary>
		     public Tagtdd128 Optionaltdd128 { get; internal set; }
	        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
	        {
				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
				switch(_choice_4)
				{

					case 0: {
						var Optionaltdd384 = new IeDL_HSPDSCH_Information_r9.Tagtdd.Tagtdd384();
						Optionaltdd384.Decode( frame, cursor, context );
						this.Optionaltdd384 = Optionaltdd384;
							break;
					}

					case 1: {
						var Optionaltdd768 = new IeDL_HSPDSCH_Information_r9.Tagtdd.Tagtdd768();
						Optionaltdd768.Decode( frame, cursor, context );
						this.Optionaltdd768 = Optionaltdd768;
							break;
					}

					case 2: {
						var Optionaltdd128 = new IeDL_HSPDSCH_Information_r9.Tagtdd.Tagtdd128();
						Optionaltdd128.Decode( frame, cursor, context );
						this.Optionaltdd128 = Optionaltdd128;
						break;
					}
				}
			}
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd384
			{
				 /// <summary>
				 /// (Conditionally) Mandatory field: BitmapOfOptionalFlags
				 /// </summary>
				 public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; } /// <summary>
				 /// (Conditionally optional) Field: dl_HSPDSCH_TS_Configuration
				 /// </summary>
			     public IeDL_HSPDSCH_TS_Configuration Optionaldl_HSPDSCH_TS_Configuration { get; internal set; }
		        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		        {
					var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
					localBitmapOfOptionalFlags.Decode( frame, cursor, context,1 );
					this.BitmapOfOptionalFlagstdd384 = localBitmapOfOptionalFlags;
					if( this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled( 0 ) )
					{
							var __Optionaldl_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration();
							__Optionaldl_HSPDSCH_TS_Configuration.Decode( frame, cursor, context );
							Optionaldl_HSPDSCH_TS_Configuration = __Optionaldl_HSPDSCH_TS_Configuration;
					}
				}
			}			
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd768
			{
				 /// <summary>
				 /// (Conditionally) Mandatory field: BitmapOfOptionalFlags
				 /// </summary>
				 public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 { get; internal set; } /// <summary>
				 /// (Conditionally optional) Field: dl_HSPDSCH_TS_Configuration
				 /// </summary>
			     public IeDL_HSPDSCH_TS_Configuration_VHCR Optionaldl_HSPDSCH_TS_Configuration { get; internal set; }
		        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		        {
					var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
					localBitmapOfOptionalFlags.Decode( frame, cursor, context,1 );
					this.BitmapOfOptionalFlagstdd768 = localBitmapOfOptionalFlags;
					if( this.BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled( 0 ) )
					{
							var __Optionaldl_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration_VHCR();
							__Optionaldl_HSPDSCH_TS_Configuration.Decode( frame, cursor, context );
							Optionaldl_HSPDSCH_TS_Configuration = __Optionaldl_HSPDSCH_TS_Configuration;
					}
				}
			}			
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd128
			{
				 /// <summary>
				 /// (Conditionally) Mandatory field: BitmapOfOptionalFlags
				 /// </summary>
				 public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; } /// <summary>
				 /// (Conditionally optional) Field: hs_PDSCH_Midamble_Configuration_tdd128
				 /// </summary>
			     public IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration_tdd128 { get; internal set; } /// <summary>
				 /// (Conditionally optional) Field: dl_MultiCarrier_Information
				 /// </summary>
			     public IeDL_MultiCarrier_Information Optionaldl_MultiCarrier_Information { get; internal set; } /// <summary>
				 /// (Conditionally optional) Field: tS0_Indicator
				 /// </summary>
			     public IeDummyIE OptionaltS0_Indicator { get; internal set; } /// <summary>
				 /// (Conditionally optional) Field: outofSyncWindow
				 /// </summary>
			     public OutofSyncWindow? OptionaloutofSyncWindow { get; internal set; }
		        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		        {
					var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
					localBitmapOfOptionalFlags.Decode( frame, cursor, context,4 );
					this.BitmapOfOptionalFlagstdd128 = localBitmapOfOptionalFlags;
					if( this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled( 0 ) )
					{
							var __Optionalhs_PDSCH_Midamble_Configuration_tdd128 = new IeHS_PDSCH_Midamble_Configuration_TDD128();
							__Optionalhs_PDSCH_Midamble_Configuration_tdd128.Decode( frame, cursor, context );
							Optionalhs_PDSCH_Midamble_Configuration_tdd128 = __Optionalhs_PDSCH_Midamble_Configuration_tdd128;
					}
					if( this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled( 1 ) )
					{
							var __Optionaldl_MultiCarrier_Information = new IeDL_MultiCarrier_Information();
							__Optionaldl_MultiCarrier_Information.Decode( frame, cursor, context );
							Optionaldl_MultiCarrier_Information = __Optionaldl_MultiCarrier_Information;
					}
					if( this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled( 2 ) )
					{
							var __OptionaltS0_Indicator = new IeDummyIE();
							__OptionaltS0_Indicator.Decode( frame, cursor, context );
							OptionaltS0_Indicator = __OptionaltS0_Indicator;
					}
					if( this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled( 3 ) )
					{
							OptionaloutofSyncWindow = (OutofSyncWindow)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
					}
				}
			}
		}		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{
			 /// <summary>
			 /// (Conditionally) Mandatory field: BitmapOfOptionalFlags
			 /// </summary>
			 public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; } /// <summary>
			 /// (Conditionally optional) Field: dl_64QAM_Configured
			 /// </summary>
		     public IeDummyIE Optionaldl_64QAM_Configured { get; internal set; } /// <summary>
			 /// (Conditionally optional) Field: hs_DSCH_TBSizeTable
			 /// </summary>
		     public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }
	        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
	        {
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode( frame, cursor, context,2 );
				this.BitmapOfOptionalFlagsfdd = localBitmapOfOptionalFlags;
				if( this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled( 0 ) )
				{
						var __Optionaldl_64QAM_Configured = new IeDummyIE();
						__Optionaldl_64QAM_Configured.Decode( frame, cursor, context );
						Optionaldl_64QAM_Configured = __Optionaldl_64QAM_Configured;
				}
				if( this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled( 1 ) )
				{
						Optionalhs_DSCH_TBSizeTable = default(HS_DSCH_TBSizeTable);

				}
			}
		}
	}

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCellList_r9
    {
		 private System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCell_r9> m__sequence_1;
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1_size
		 /// </summary>
		 public byte _sequence_1_size { get; internal set; }
		 /// <summary>
		 /// (Conditionally) Mandatory field: _sequence_1
		 /// </summary>
	     public ReadOnlyCollection<IeNewInterFreqCell_r9> _sequence_1 { 
		 	get { 
		 		if( m__sequence_1 == null ) {
				 	m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_r9>( new List<IeNewInterFreqCell_r9>() );
				}
				return m__sequence_1; 
			} 
			internal set {
				m__sequence_1 = value;
			}
		}
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
            {
				var capacity = this._sequence_1_size > 32 ? 32 : this._sequence_1_size;
				var _sequence_1 = new List<IeNewInterFreqCell_r9>(capacity);
				for (int i = 0; i < 32 && i < this._sequence_1_size; i++)
				{

					var newItem = new IeNewInterFreqCell_r9();
					newItem.Decode(frame, cursor, context);
					_sequence_1.Add(newItem);
				}
				this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_r9>( _sequence_1 );
			}
		}
	}
}
