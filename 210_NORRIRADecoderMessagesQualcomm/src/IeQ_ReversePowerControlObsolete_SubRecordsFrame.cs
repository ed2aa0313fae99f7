using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeQ_ReversePowerControlObsolete_SubRecordsFrame 
	{
		#region Attributes
		
		private ushort DEC_HISTORY_VAL;
		private IeQualcommRxAgc RX_AGC_VALS_VAL;
		private IeQualcommTxPower TX_PWR_VALS_VAL;
		private sbyte TX_GAIN_ADJ_VAL;
		private TagINCL_FCH OptionalINCL_FCH_VAL;
		private TagINCL_SCH0 OptionalINCL_SCH0_VAL;
		private TagINCL_SCH1 OptionalINCL_SCH1_VAL;
		private TagINCL_DCCH OptionalINCL_DCCH_VAL;
		#endregion
		
		#region Properties
		
		public ushort DEC_HISTORY
		{
			get
			{
				return DEC_HISTORY_VAL;
			}
			internal set
			{
				DEC_HISTORY_VAL = value;
			}
		}
		
		public IeQualcommRxAgc RX_AGC_VALS
		{
			get
			{
				return RX_AGC_VALS_VAL;
			}
			internal set
			{
				RX_AGC_VALS_VAL = value;
			}
		}
		
		public IeQualcommTxPower TX_PWR_VALS
		{
			get 
			{
				return TX_PWR_VALS_VAL;
			}
			internal set
			{
				TX_PWR_VALS_VAL = value;
			}
		}
		
		public sbyte TX_GAIN_ADJ
		{
			get
			{
				return TX_GAIN_ADJ_VAL;
			}
			internal set
			{
				TX_GAIN_ADJ_VAL = value;
			}
		}
		
		public TagINCL_FCH OptionalINCL_FCH
		{
			get
			{
				return OptionalINCL_FCH_VAL;
			}
			internal set
			{
				OptionalINCL_FCH_VAL = value;
			}
		}
		
		public TagINCL_SCH0 OptionalINCL_SCH0
		{
			get
			{
				return OptionalINCL_SCH0_VAL;
			}
			internal set
			{
				OptionalINCL_SCH0_VAL = value;
			}
		}
		
		public TagINCL_SCH1 OptionalINCL_SCH1
		{
			get
			{
				return OptionalINCL_SCH1_VAL;
			}
			internal set
			{
				OptionalINCL_SCH1_VAL = value;
			}
		}
		
		public TagINCL_DCCH OptionalINCL_DCCH
		{
			get
			{
				return OptionalINCL_DCCH_VAL;
			}
			internal set
			{
				OptionalINCL_DCCH_VAL = value;
			}
		}
		#endregion

		#region Constructors
		
		public IeQ_ReversePowerControlObsolete_SubRecordsFrame ()
		{
		}
		#endregion
		
		#region Methods

		public void Decode(DataFrame frame, Cursor cursor, 
		        DecoderContext context, byte LEN_PER_FRAME, byte BAND_CLASS, byte DCCH, byte SCH1, byte SCH0, byte FCH)
		{		
			cursor.PushBitLimit(LEN_PER_FRAME * 8);
			try
			{
				DEC_HISTORY  = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
				{
					var __item = new IeQualcommRxAgc();
				
					__item.Decode(frame, cursor, context);
				
					RX_AGC_VALS  = __item;
				}
				
				{
					var __item = new IeQualcommTxPower();
				
					__item.Decode(frame, cursor, context, BAND_CLASS);
				
					TX_PWR_VALS  = __item;
				}
				
				TX_GAIN_ADJ  = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
				
				if(FCH == 1)
				{
					
					{
						var __item = new TagINCL_FCH();
					
						__item.Decode(frame, cursor, context);
					
						OptionalINCL_FCH  = __item;
					}
				}
				if(SCH0 == 1)
				{
					
					{
						var __item = new TagINCL_SCH0();
					
						__item.Decode(frame, cursor, context);
					
						OptionalINCL_SCH0  = __item;
					}
				}
				if(SCH1 == 1)
				{
					
					{
						var __item = new TagINCL_SCH1();
					
						__item.Decode(frame, cursor, context);
					
						OptionalINCL_SCH1  = __item;
					}
				}
				if(DCCH == 1)
				{
					
					{
						var __item = new TagINCL_DCCH();
					
						__item.Decode(frame, cursor, context);
					
						OptionalINCL_DCCH  = __item;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		#endregion
		
		#region Internal Types

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagINCL_FCH 
		{
			#region Attributes
			
			private short FCH_TO_PICH_VAL;
			#endregion		
			
			#region Properties
			
			public short FCH_TO_PICH
			{
				get
				{
					return FCH_TO_PICH_VAL;
				}
				internal set
				{
					FCH_TO_PICH_VAL = value;
				}
			}
			#endregion		
			
			#region Methods
			
			public void Decode(DataFrame frame, Cursor cursor, 
					DecoderContext context)
			{		
				FCH_TO_PICH  = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
			#endregion		
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagINCL_SCH0 
		{
			#region Attributes
			
			private short SCH0_TO_PICH_VAL;
			#endregion		
			
			#region Properties
			
			public short SCH0_TO_PICH
			{
				get
				{
					return SCH0_TO_PICH_VAL;
				}
				internal set
				{
					SCH0_TO_PICH_VAL = value;
				}
			}
			#endregion		
			
			#region Methods
			
			public void Decode(DataFrame frame, Cursor cursor, 
					DecoderContext context)
			{		
				SCH0_TO_PICH  = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
			#endregion		
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagINCL_SCH1 
		{
			#region Attributes
			
			private short SCH1_TO_PICH_VAL;
			#endregion		
			
			#region Properties
			
			public short SCH1_TO_PICH
			{
				get
				{
					return SCH1_TO_PICH_VAL;
				}
				internal set
				{
					SCH1_TO_PICH_VAL = value;
				}
			}
			#endregion		
			
			#region Methods
			
			public void Decode(DataFrame frame, Cursor cursor, 
					DecoderContext context)
			{		
				SCH1_TO_PICH  = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
			#endregion		
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagINCL_DCCH 
		{
			#region Attributes
			
			private short DCCH_TO_PICH_VAL;
			#endregion		
			
			#region Properties
			
			public short DCCH_TO_PICH
			{
				get
				{
					return DCCH_TO_PICH_VAL;
				}
				internal set
				{
					DCCH_TO_PICH_VAL = value;
				}
			}
			#endregion		
			
			#region Methods
			
			public void Decode(DataFrame frame, Cursor cursor, 
					DecoderContext context)
			{		
				DCCH_TO_PICH  = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
			#endregion		
		}
		#endregion
	}
}
