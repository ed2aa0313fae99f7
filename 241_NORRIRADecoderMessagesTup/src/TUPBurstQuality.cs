using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{   
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeBlockQualityElement
	{
		private byte m_bfi;
		public byte bfi
		{get{return m_bfi;}
		internal set{m_bfi=value;}
		}

		private byte m_nrOfBitErrors;
		public byte nrOfBitErrors
		{get{return m_nrOfBitErrors;}
		internal set{m_nrOfBitErrors=value;}
		}

		private byte m_sid;
		public byte sid
		{get{return m_sid;}
		internal set{m_sid=value;}
		}

		private byte m_sf;
		public byte sf
		{get{return m_sf;}
		internal set{m_sf=value;}
		}

		/// <summary>
        /// Decodes bfi and nrOfBitErrors.
        /// Bits to read: 8
		/// </summary>
		public void DecodeBfiNrOfBitErrors(DataFrame frame, Cursor cursor, DecoderContext context)
		{            
			this.bfi = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.nrOfBitErrors = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));                     
		}

		public void DecodeSid(DataFrame frame, Cursor cursor, DecoderContext context, int index)
		{            
			if(index == 22)
			{
				this.sid = 1;
			}
			else
			{
                this.sid = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}
		}

		public void DecodeSf(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            this.sf = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}    
	}  

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeBurstQualityTCH_F2Element
	{
		private byte m_metricLeft;
		public byte metricLeft
		{get{return m_metricLeft;}
		internal set{m_metricLeft=value;}
		}

		private byte m_metricRight;
		public byte metricRight
		{get{return m_metricRight;}
		internal set{m_metricRight=value;}
		}

		public void DecodeMetricLeft(DataFrame frame, Cursor cursor, DecoderContext context)
		{   
			this.metricLeft = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
		}

		public void DecodeMetricRight(DataFrame frame, Cursor cursor, DecoderContext context)
		{            
            this.metricRight = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
		
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeTupI_LevelLong7Bit
	{
		private byte m_value;
		public byte value
		{get{return m_value;}
		internal set{m_value=value;}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            this.value = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));                     
		}
	}    
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeBurstQualityGenericElement
	{
		private byte m_strength;
		public byte strength
		{get{return m_strength;}
		internal set{m_strength=value;}
		}

		private byte m_metricMid;
		public byte metricMid
		{get{return m_metricMid;}
		internal set{m_metricMid=value;}
		}

		private byte m_metricLeft;
		public byte metricLeft
		{get{return m_metricLeft;}
		internal set{m_metricLeft=value;}
		}
 
		private byte m_metricRight;
		public byte metricRight
		{get{return m_metricRight;}
		internal set{m_metricRight=value;}
		}

		public void DecodeStrength(DataFrame frame, Cursor cursor, DecoderContext context)
		{            
            this.strength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
		}

		public void DecodeMetricMid(DataFrame frame, Cursor cursor, DecoderContext context)
		{            
            this.metricMid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);           
		}

		public void DecodeMetricLeft(DataFrame frame, Cursor cursor, DecoderContext context)
		{            
            this.metricLeft = DataBitConverter.ToByteBigEndian(frame.Data, cursor);           
		}

		public void DecodeMetricRight(DataFrame frame, Cursor cursor, DecoderContext context)
		{   			
			this.metricRight = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
		}
	}  
}
