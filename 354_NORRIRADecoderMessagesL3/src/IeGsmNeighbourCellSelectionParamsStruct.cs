using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmNeighbourCellSelectionParamsStruct
    {
		public byte NCELL_LIST_INDEX
		{
			get;
			internal set;
		}
		public IeGsmBsic_6bit Optionalbsic
		{
			get;
			internal set;
		}
		public TagREST OptionalREST
		{
			get;
			internal set;
		}
		public void Decode(
			DataFrame frame, 
			Cursor cursor,
			DecoderContext context)
        {
            this.NCELL_LIST_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			//Optional bsic
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
			{
            	IeGsmBsic_6bit pOptionalbsic = new IeGsmBsic_6bit();
            
				pOptionalbsic.Decode( frame, cursor, context);
            
				this.Optionalbsic = pOptionalbsic;
			}
			//Optional REST
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
			{
            	TagREST pOptionalREST = new TagREST();
            
				pOptionalREST.Decode( frame, cursor, context);
            
				this.OptionalREST = pOptionalREST;
			}




        }


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagREST
		{
			public byte CELL_BAR_ACCESS
			{
				get;
				internal set;
			}
			public byte SAME_LA_AS_SERVING_CELL
			{
				get;
				internal set;
			}
			public TagRX OptionalRX
			{
				get;
				internal set;
			}
			public TagTIMING OptionalTIMING
			{
				get;
				internal set;
			}
			public TagPWR_OFF OptionalPWR_OFF
			{
				get;
				internal set;
			}
			public IeGprsSupportIndicatorStruct OptionalgprsSupportIndicatorStruct
			{
				get;
				internal set;
			}
			public void Decode(
				DataFrame frame, 
				Cursor cursor,
				DecoderContext context)
			{
				this.CELL_BAR_ACCESS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.SAME_LA_AS_SERVING_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				//Optional RX
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
				{
            		TagRX muOptionalRX = new TagRX();
            
					muOptionalRX.Decode( frame, cursor, context);
					this.OptionalRX = muOptionalRX;
				}
				//Optional TIMING
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
				{
            		TagTIMING muOptionalTIMING = new TagTIMING();
            
					muOptionalTIMING.Decode( frame, cursor, context);
					this.OptionalTIMING = muOptionalTIMING;
				}
				//Optional PWR_OFF
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
				{
            		TagPWR_OFF muOptionalPWR_OFF = new TagPWR_OFF();
            
					muOptionalPWR_OFF.Decode( frame, cursor, context);
					this.OptionalPWR_OFF = muOptionalPWR_OFF;
				}
				//Optional gprsSupportIndicatorStruct
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ) )
				{
            		IeGprsSupportIndicatorStruct muOptionalgprsSupportIndicatorStruct = new IeGprsSupportIndicatorStruct();
            
					muOptionalgprsSupportIndicatorStruct.Decode( frame, cursor, context);
					this.OptionalgprsSupportIndicatorStruct = muOptionalgprsSupportIndicatorStruct;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRX
			{
				public byte RXLEV_ACCESS_MIN
				{
					get;
					internal set;
				}
				public byte MS_TXPWR_MAX_CCH
				{
					get;
					internal set;
				}
				public void Decode(
					DataFrame frame, 
					Cursor cursor,
					DecoderContext context)
				{
					this.RXLEV_ACCESS_MIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					this.MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagTIMING
			{
				public byte CBQ
				{
					get;
					internal set;
				}
				public byte CELL_RESELECT_OFFSET
				{
					get;
					internal set;
				}
				public byte TEMPORARY_OFFSET
				{
					get;
					internal set;
				}
				public byte PENALTY_TIME
				{
					get;
					internal set;
				}
				public void Decode(
					DataFrame frame, 
					Cursor cursor,
					DecoderContext context)
				{
					this.CBQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.CELL_RESELECT_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					this.TEMPORARY_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					this.PENALTY_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagPWR_OFF
			{
				public byte POWER_OFFSET
				{
					get;
					internal set;
				}
				public void Decode(
					DataFrame frame, 
					Cursor cursor,
					DecoderContext context)
				{
					this.POWER_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}
			}
		}
    }

}
