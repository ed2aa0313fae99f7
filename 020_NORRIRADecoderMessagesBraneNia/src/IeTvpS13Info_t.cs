using System.CodeDom.Compiler;
using System;
using System.Text;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpS13Info_t
	{
		#region Fields
		private byte _length;
		private TagOLD_LAYOUT _optionalOLD_LAYOUT;
		private TagNEW_LAYOUT_7 _optionalNEW_LAYOUT_7;
		private TagNEW_LAYOUT_9 _optionalNEW_LAYOUT_9;
		private TagNEW_LAYOUT_10 _optionalNEW_LAYOUT_10;
		private TagNEW_LAYOUT_13 _optionalNEW_LAYOUT_13;

		#endregion Fields

		#region Properties
		public byte length
		{
			get {return _length;}
			internal set {_length = value;}
		}
		public TagOLD_LAYOUT OptionalOLD_LAYOUT
		{
			get {return _optionalOLD_LAYOUT;}
			internal set {_optionalOLD_LAYOUT = value;}
		}
		public TagNEW_LAYOUT_7 OptionalNEW_LAYOUT_7
		{
			get {return _optionalNEW_LAYOUT_7;}
			internal set {_optionalNEW_LAYOUT_7 = value;}
		}
		public TagNEW_LAYOUT_9 OptionalNEW_LAYOUT_9
		{
			get {return _optionalNEW_LAYOUT_9;}
			internal set {_optionalNEW_LAYOUT_9 = value;}
		}
		public TagNEW_LAYOUT_10 OptionalNEW_LAYOUT_10
		{
			get {return _optionalNEW_LAYOUT_10;}
			internal set {_optionalNEW_LAYOUT_10 = value;}
		}
		public TagNEW_LAYOUT_13 OptionalNEW_LAYOUT_13
		{
			get {return _optionalNEW_LAYOUT_13;}
			internal set {_optionalNEW_LAYOUT_13 = value;}
		}

		#endregion Properties

		#region Methods
		#region public void Decode(DataFrame frame,Cursor cursor,DecoderContext context) 
		public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
		{
			#region - original -
			length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if( length < 0x06 || length > 0x0D )
			{
				context.AddRangeFaultWarning(Constants.IE_ERR_MSG, length, 
					"was not in range [6..13]. Using bits: ", 
					cursor.BitPosition - 8, cursor.BitPosition - 1);
				return;
			}
			switch( length )
			{
				case 6: // We have an OLD_LAYOUT
				{
					TagOLD_LAYOUT t = new TagOLD_LAYOUT();
					t.Decode( frame, cursor, context );
					OptionalOLD_LAYOUT = t;
				} break;
				case 7: // We have a NEW_LAYOUT
				{
					TagNEW_LAYOUT_7 t = new TagNEW_LAYOUT_7();
					t.Decode( frame, cursor, context );
					OptionalNEW_LAYOUT_7 = t;
				} break;
				case 8: // We have a NEW_LAYOUT
				{
					TagNEW_LAYOUT_9 t= new TagNEW_LAYOUT_9();
					t.Decode( frame, cursor, context );
					OptionalNEW_LAYOUT_9 = t;
				} break;
				case 9: // We have a NEW_LAYOUT
				{
					TagNEW_LAYOUT_10 t= new TagNEW_LAYOUT_10();
					t.Decode( frame, cursor, context );
					OptionalNEW_LAYOUT_10 = t;
				} break;
				case 13: // We have a NEW_LAYOUT
					{
						TagNEW_LAYOUT_13 t = new TagNEW_LAYOUT_13();
						t.Decode(frame, cursor, context);
						OptionalNEW_LAYOUT_13 = t;
					} break;
				default:
				{
						cursor.BitPosition += length * 8;
				} break;
			}
			#endregion - original -
		}
		#endregion public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)

		#endregion Methods

		#region Constructors
		public IeTvpS13Info_t()
		{
		}
		#endregion Constructors

		#region Nested Classes
		#region TagOLD_LAYOUT
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagOLD_LAYOUT
		{
			#region Fields
			private byte _cellGPRSSupport;
			private byte _rac;
			private byte _NetworkOperatingMode;
			private byte _NACCSupported;
			private byte _DTMSupported;
			private byte _SGSNR;

			#endregion Fields

			#region Properties
			public byte cellGPRSSupport
			{
				get {return _cellGPRSSupport;}
				internal set {_cellGPRSSupport = value;}
			}
			public byte rac
			{
				get {return _rac;}
				internal set {_rac = value;}
			}
			public byte NetworkOperatingMode
			{
				get {return _NetworkOperatingMode;}
				internal set {_NetworkOperatingMode = value;}
			}
			public byte NACCSupported
			{
				get {return _NACCSupported;}
				internal set {_NACCSupported = value;}
			}
			public byte DTMSupported
			{
				get {return _DTMSupported;}
				internal set {_DTMSupported = value;}
			}
			public byte SGSNR
			{
				get {return _SGSNR;}
				internal set {_SGSNR = value;}
			}

			#endregion Properties

			#region Methods
			#region public void Decode(DataFrame frame,Cursor cursor,DecoderContext context) 
			public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
			{
			#region - original -
				cellGPRSSupport = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

                rac = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				NetworkOperatingMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NACCSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				DTMSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

                SGSNR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			#endregion - original -

			}
			#endregion public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)

			#endregion Methods
		}
		#endregion TagOLD_LAYOUT

		#region TagNEW_LAYOUT_7
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNEW_LAYOUT_7
		{
			#region Fields

			private byte _cellGPRSSupport;
			private byte _rac;
			private byte _NetworkOperatingMode;
			private byte _NACCSupported;
			private byte _DTMSupported;
			private byte _SGSNR;
			private byte _AcessBurstType;


			#endregion Fields

			#region Properties
			public byte cellGPRSSupport
			{
				get {return _cellGPRSSupport;}
				internal set {_cellGPRSSupport = value;}
			}
			public byte rac
			{
				get {return _rac;}
				internal set {_rac = value;}
			}
			public byte NetworkOperatingMode
			{
				get {return _NetworkOperatingMode;}
				internal set {_NetworkOperatingMode = value;}
			}
			public byte NACCSupported
			{
				get {return _NACCSupported;}
				internal set {_NACCSupported = value;}
			}
			public byte DTMSupported
			{
				get {return _DTMSupported;}
				internal set {_DTMSupported = value;}
			}
			public byte SGSNR
			{
				get {return _SGSNR;}
				internal set {_SGSNR = value;}
			}
			public byte AcessBurstType
			{
				get {return _AcessBurstType;}
				internal set {_AcessBurstType = value;}
			}

			#endregion Properties

			#region Methods
			#region public void Decode(DataFrame frame,Cursor cursor,DecoderContext context) 
			public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
			{
			#region - original -
				cellGPRSSupport = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				rac = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NetworkOperatingMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NACCSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				DTMSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				SGSNR = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				AcessBurstType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			#endregion - original -

			}
			#endregion public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)

			#endregion Methods
		}
		#endregion TagNEW_LAYOUT_7

		#region TagNEW_LAYOUT_9
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNEW_LAYOUT_9
		{
			#region Fields

			private byte _cellGPRSSupport;
			private byte _rac;
			private byte _NetworkOperatingMode;
			private byte _NCOMode;
			private byte _NACCSupported;
			private byte _DTMSupported;
			private byte _SGSNR;
			private byte _PBCCHTimeslot;

			#endregion Fields

			#region Properties
			public byte cellGPRSSupport
			{
				get {return _cellGPRSSupport;}
				internal set {_cellGPRSSupport = value;}
			}
			public byte rac
			{
				get {return _rac;}
				internal set {_rac = value;}
			}
			public byte NetworkOperatingMode
			{
				get {return _NetworkOperatingMode;}
				internal set {_NetworkOperatingMode = value;}
			}
			public byte NCOMode
			{
				get {return _NCOMode;}
				internal set {_NCOMode = value;}
			}
			public byte NACCSupported
			{
				get {return _NACCSupported;}
				internal set {_NACCSupported = value;}
			}
			public byte DTMSupported
			{
				get {return _DTMSupported;}
				internal set {_DTMSupported = value;}
			}
			public byte SGSNR
			{
				get {return _SGSNR;}
				internal set {_SGSNR = value;}
			}
			public byte PBCCHTimeslot
			{
				get {return _PBCCHTimeslot;}
				internal set {_PBCCHTimeslot = value;}
			}


			#endregion Properties

			#region Methods
			#region public void Decode(DataFrame frame,Cursor cursor,DecoderContext context) 
			public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
			{
			#region - original -
				cellGPRSSupport = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				
				rac = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NetworkOperatingMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

					NCOMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NACCSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				DTMSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				SGSNR = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				PBCCHTimeslot = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			#endregion - original -

			}
			#endregion public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)

			#endregion Methods
		}
		#endregion // TagNEW_LAYOUT_9

		#region TagNEW_LAYOUT_10
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNEW_LAYOUT_10
		{
			#region Fields
			private byte _cellGPRSSupport;
			private byte _rac;
			private byte _NetworkOperatingMode;
			private byte _NCOMode;
			private byte _NACCSupported;
			private byte _DTMSupported;
			private byte _SGSNR;
			private byte _PBCCHTimeslot;
			private byte _AcessBurstType;

			#endregion Fields

			#region Properties
			public byte cellGPRSSupport
			{
				get {return _cellGPRSSupport;}
				internal set {_cellGPRSSupport = value;}
			}
			public byte rac
			{
				get {return _rac;}
				internal set {_rac = value;}
			}
			public byte NetworkOperatingMode
			{
				get {return _NetworkOperatingMode;}
				internal set {_NetworkOperatingMode = value;}
			}
			public byte NCOMode
			{
				get {return _NCOMode;}
				internal set {_NCOMode = value;}
			}
			public byte NACCSupported
			{
				get {return _NACCSupported;}
				internal set {_NACCSupported = value;}
			}
			public byte DTMSupported
			{
				get {return _DTMSupported;}
				internal set {_DTMSupported = value;}
			}
			public byte SGSNR
			{
				get {return _SGSNR;}
				internal set {_SGSNR = value;}
			}
			public byte PBCCHTimeslot
			{
				get {return _PBCCHTimeslot;}
				internal set {_PBCCHTimeslot = value;}
			}
			public byte AcessBurstType
			{
				get {return _AcessBurstType;}
				internal set {_AcessBurstType = value;}
			}
      
			#endregion Properties

			#region Methods
			#region public void Decode(DataFrame frame,Cursor cursor,DecoderContext context) 
			public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
			{
			#region - original -
				cellGPRSSupport = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				rac = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NetworkOperatingMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				
				NCOMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				NACCSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				DTMSupported = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                
				SGSNR = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                
				PBCCHTimeslot = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                
				AcessBurstType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			#endregion - original -

			}
			#endregion public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)

			#endregion Methods
		}
		#endregion // TagNEW_LAYOUT_10
		#region TagNEW_LAYOUT_13
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNEW_LAYOUT_13
		{
			#region Fields
			private byte _cellGPRSSupport;
			private byte _rac;
			private byte _NetworkOperatingMode;
			private byte _NACCSupported;
			private byte _DTMSupported;
			private byte _SGSNR;
			private byte _AccessBurstType;
			private byte _EGPRSPacketChannelRequest;
			private byte _T3168;
			private byte _T3192;
			private byte _DRX_TIMER_MAX;
			private byte _BS_CV_MAX;
			private byte _PRIORITY_ACCESS_THR;
			#endregion Fields

			#region Properties

			public byte cellGPRSSupport
			{
				get {return _cellGPRSSupport;}
				internal set {_cellGPRSSupport = value;}
			}
			public byte rac
			{
				get {return _rac;}
				internal set {_rac = value;}
			}
			public byte NetworkOperatingMode
			{
				get {return _NetworkOperatingMode;}
				internal set {_NetworkOperatingMode = value;}
			}
			public byte NACCSupported
			{
				get {return _NACCSupported;}
				internal set {_NACCSupported = value;}
			}
			public byte DTMSupported
			{
				get {return _DTMSupported;}
				internal set {_DTMSupported = value;}
			}
			public byte SGSNR
			{
				get {return _SGSNR;}
				internal set {_SGSNR = value;}
			}
			public byte AccessBurstType
			{
				get {return _AccessBurstType;}
				internal set {_AccessBurstType = value;}
			}
			public byte EGPRSPacketChannelRequest
			{
				get {return _EGPRSPacketChannelRequest;}
				internal set {_EGPRSPacketChannelRequest = value;}
			}
			public byte T3168
			{
				get {return _T3168;}
				internal set {_T3168 = value;}
			}
			public byte T3192
			{
				get {return _T3192;}
				internal set {_T3192 = value;}
			}
			public byte DRX_TIMER_MAX
			{
				get {return _DRX_TIMER_MAX;}
				internal set {_DRX_TIMER_MAX = value;}
			}
			public byte BS_CV_MAX
			{
				get {return _BS_CV_MAX;}
				internal set {_BS_CV_MAX = value;}
			}
			public byte PRIORITY_ACCESS_THR
			{
				get {return _PRIORITY_ACCESS_THR;}
				internal set {_PRIORITY_ACCESS_THR = value;}
			}
			#endregion Properties

			#region Methods
			#region public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cellGPRSSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				rac = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NetworkOperatingMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NACCSupported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DTMSupported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SGSNR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				AccessBurstType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				EGPRSPacketChannelRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				T3168 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				T3192 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DRX_TIMER_MAX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				BS_CV_MAX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PRIORITY_ACCESS_THR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			#endregion public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			#endregion Methods
		}
		#endregion // TagNEW_LAYOUT_13
		#endregion Nested Classes
	}
}
