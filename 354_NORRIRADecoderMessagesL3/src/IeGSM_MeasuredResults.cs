namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using System.Xml.Serialization;
	using System.Workflow.ComponentModel;
	using System.Workflow.Runtime;
	using System.Workflow.ComponentModel.Design;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	#pragma warning disable
	
	
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGSM_MeasuredResults
	{
				
		
		#region public properties
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; internal set;
		}
		
		public IeGSM_CarrierRSSI Optionalgsm_CarrierRSSI
		{
			get; internal set;
		}
		
		public Nullable< System.Byte > Optionaldummy
		{
			get; internal set;
		}
		
		public IeBSICReported bsicReported
		{
			get; internal set;
		}
		
		public IeObservedTimeDifferenceToGSM Optionaldummy2
		{
			get; internal set;
		}
		#endregion
		
		#region public methods
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _TempVariable_Optional_0;
			IeGSM_CarrierRSSI _TempVariable_C_1;
			IeBSICReported _TempVariable_IeOut_2;
			IeObservedTimeDifferenceToGSM _TempVariable_C_3;
			
			_TempVariable_Optional_0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			_TempVariable_Optional_0.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = _TempVariable_Optional_0;
			if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) 
			{
				_TempVariable_C_1 = new IeGSM_CarrierRSSI();
				_TempVariable_C_1.Decode(frame, cursor, context);
				this.Optionalgsm_CarrierRSSI = _TempVariable_C_1;
			} 
				
			if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) 
			{
				this.Optionaldummy =  new Nullable< System.Byte >( (System.Byte)( 46 + (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) ) );
			} 
				
			_TempVariable_IeOut_2 = new IeBSICReported();
			_TempVariable_IeOut_2.Decode(frame, cursor, context);
			this.bsicReported = _TempVariable_IeOut_2;
			if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) ) 
			{
				_TempVariable_C_3 = new IeObservedTimeDifferenceToGSM();
				_TempVariable_C_3.Decode(frame, cursor, context);
				this.Optionaldummy2 = _TempVariable_C_3;
			} 
				
			
		}
		
		#endregion
		
		#region public constructors
		public IeGSM_MeasuredResults()
		{
		}
		#endregion
	
	}
}
