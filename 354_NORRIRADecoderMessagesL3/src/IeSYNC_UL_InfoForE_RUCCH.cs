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
	public class IeSYNC_UL_InfoForE_RUCCH
	{
				
		
		#region public properties
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; internal set;
		}
		
		public Nullable< System.Byte > OptionalprxUpPCHdes
		{
			get; internal set;
		}
		
		public Nullable< System.Byte > OptionalpowerRampStep
		{
			get; internal set;
		}
		
		public Tagmax_SYNC_UL_Transmissions Optionalmax_SYNC_UL_Transmissions
		{
			get; internal set;
		}
		
		public IeSync_UL_Codes_Bitmap e_RUCCH_Sync_UL_Codes_Bitmap
		{
			get; internal set;
		}
		
		public System.Byte mmax
		{
			get; internal set;
		}
		#endregion
		
		#region public methods
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _TempVariable_Optional_0;
			IeSYNC_UL_InfoForE_RUCCH.Tagmax_SYNC_UL_Transmissions _TempVariable_C_1;
			IeSync_UL_Codes_Bitmap _TempVariable_IeOut_2;
			
			_TempVariable_Optional_0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			_TempVariable_Optional_0.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = _TempVariable_Optional_0;
			if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) 
			{
				this.OptionalprxUpPCHdes =  new Nullable< System.Byte >((System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			} 
				
			if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) 
			{
				this.OptionalpowerRampStep =  new Nullable< System.Byte >((System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			} 
				
			if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) ) 
			{
				_TempVariable_C_1 = new IeSYNC_UL_InfoForE_RUCCH.Tagmax_SYNC_UL_Transmissions();
				_TempVariable_C_1.Decode(frame, cursor, context);
				this.Optionalmax_SYNC_UL_Transmissions = _TempVariable_C_1;
			} 
				
			_TempVariable_IeOut_2 = new IeSync_UL_Codes_Bitmap();
			_TempVariable_IeOut_2.Decode(frame, cursor, context);
			this.e_RUCCH_Sync_UL_Codes_Bitmap = _TempVariable_IeOut_2;
			this.mmax = (System.Byte) ( (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			
		}
		
		#endregion
		
		#region public constructors
		public IeSYNC_UL_InfoForE_RUCCH()
		{
		}
		#endregion
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagmax_SYNC_UL_Transmissions
		{
					
			
			#region public properties
			public System.Byte max_SYNC_UL_Transmissions
			{
				get; internal set;
			}
			#endregion
			
			#region public methods
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
				
				
				this.max_SYNC_UL_Transmissions = (System.Byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				
			}
			
			#endregion
			
			#region public constructors
			public Tagmax_SYNC_UL_Transmissions()
			{
			}
			#endregion
		}
	
	}
}
