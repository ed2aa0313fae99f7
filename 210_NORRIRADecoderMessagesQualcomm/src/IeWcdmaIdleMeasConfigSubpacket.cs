using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeWcdmaIdleMeasConfigSubpacket
	{
		TagVersion1 m_optionalVersion1;
		public TagVersion1 OptionalVersion1 
		{
			get
			{
				return m_optionalVersion1;
			}
			
			internal set
			{
				
				m_optionalVersion1 = value;
			}
		}
		IeDummyIE m_optionalUnknownVersion;
		public IeDummyIE OptionalUnknownVersion 
		{
			get
			{
				return m_optionalUnknownVersion;
			}
			
			internal set
			{
				
				m_optionalUnknownVersion = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
		{
			if(SubpacketVersion == 1)
			{
				TagVersion1 tmp1=new TagVersion1();
				tmp1.Decode(frame, cursor, context);
				this.OptionalVersion1 = tmp1;
			}
			else
			{
				IeDummyIE tmp2=new IeDummyIE();
				tmp2.Decode(frame, cursor, context);
				this.OptionalUnknownVersion = tmp2;
			}
		}
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			ReadOnlyCollection<WcdmaCellsElement> m_wcdmaCells;

			byte m_tReselection;
			public byte TReselection 
			{
				get
				{
					return m_tReselection;
				}
				
				internal set
				{
					
					m_tReselection = value;
				}
			}
			SfMedium m_sfMedium;
			public SfMedium SfMedium 
			{
				get
				{
					return m_sfMedium;
				}
				
				internal set
				{
					
					m_sfMedium = value;
				}
			}
			SfHigh m_sfHigh;
			public SfHigh SfHigh 
			{
				get
				{
					return m_sfHigh;
				}
				
				internal set
				{
					
					m_sfHigh = value;
				}
			}
			byte m_numWCdmaFreq;
			public byte NumWCdmaFreq 
			{
				get
				{
					return m_numWCdmaFreq;
				}
				
				internal set
				{
					
					m_numWCdmaFreq = value;
				}
			}
			public ReadOnlyCollection<WcdmaCellsElement> WcdmaCells 
			{
				get
				{
					if(m_wcdmaCells == null)
					{
						m_wcdmaCells = new ReadOnlyCollection<WcdmaCellsElement>(new List<WcdmaCellsElement>());
					}
					return m_wcdmaCells;
				}
				
				internal set
				{
					
					m_wcdmaCells = value;
				}
			}
		
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.TReselection = (byte)frame.Data.ToByteBigEndian(cursor);
				this.SfMedium = (NORRIRA.Decoder.Messages.Qualcomm.SfMedium)((int)frame.Data.ToUInt32BigEndian(cursor, 8));
				this.SfHigh = (NORRIRA.Decoder.Messages.Qualcomm.SfHigh)((int)frame.Data.ToUInt32BigEndian(cursor, 8));
				this.NumWCdmaFreq = (byte)frame.Data.ToByteBigEndian(cursor);
				int tmp1;
if((long)((ulong)this.NumWCdmaFreq) > 256L)
					tmp1 = 256;
				else
					tmp1 = (int)this.NumWCdmaFreq;
				List<WcdmaCellsElement> elements2 = new List<WcdmaCellsElement>(tmp1);
				for(int i=0;i<this.NumWCdmaFreq && i<256;i++)
				{
					WcdmaCellsElement tmp3=new WcdmaCellsElement();
					tmp3.Decode(frame, cursor, context);
					elements2.Add(tmp3);
				}
				this.WcdmaCells = new ReadOnlyCollection<WcdmaCellsElement>(elements2);
			}
			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class WcdmaCellsElement
			{
				ushort m_uarfcn;
				public ushort Uarfcn 
				{
					get
					{
						return m_uarfcn;
					}
				
					internal set
					{
				
						m_uarfcn = value;
					}
				}
				byte m_cellReselectionPriority;
				public byte CellReselectionPriority 
				{
					get
					{
						return m_cellReselectionPriority;
					}
				
					internal set
					{
				
						m_cellReselectionPriority = value;
					}
				}
				byte m_tresholdHigh;
				public byte TresholdHigh 
				{
					get
					{
						return m_tresholdHigh;
					}
				
					internal set
					{
				
						m_tresholdHigh = value;
					}
				}
				byte m_tresholdLow;
				public byte TresholdLow 
				{
					get
					{
						return m_tresholdLow;
					}
				
					internal set
					{
				
						m_tresholdLow = value;
					}
				}
				sbyte m_qRxLevMinActual;
				public sbyte QRxLevMinActual 
				{
					get
					{
						return m_qRxLevMinActual;
					}
				
					internal set
					{
				
						m_qRxLevMinActual = value;
					}
				}
				sbyte m_pMax;
				public sbyte PMax 
				{
					get
					{
						return m_pMax;
					}
				
					internal set
					{
				
						m_pMax = value;
					}
				}
				sbyte m_qQualMin;
				public sbyte QQualMin 
				{
					get
					{
						return m_qQualMin;
					}
				
					internal set
					{
				
						m_qQualMin = value;
					}
				}
		
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Uarfcn = (ushort)frame.Data.ToUInt16LittleEndian(cursor);
					this.CellReselectionPriority = (byte)frame.Data.ToByteBigEndian(cursor);
					this.TresholdHigh = (byte)frame.Data.ToByteBigEndian(cursor);
					if(this.TresholdHigh > 31)
						context.AddRangeFaultWarning("TresholdHigh", (object)this.TresholdHigh, "0..31", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
					this.TresholdLow = (byte)frame.Data.ToByteBigEndian(cursor);
					if(this.TresholdLow > 31)
						context.AddRangeFaultWarning("TresholdLow", (object)this.TresholdLow, "0..31", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
					this.QRxLevMinActual = (sbyte)frame.Data.ToSByteBigEndian(cursor);
					if(this.QRxLevMinActual < -120 || this.QRxLevMinActual > 13)
						context.AddRangeFaultWarning("QRxLevMinActual", (object)this.QRxLevMinActual, "-120..13", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
					this.PMax = (sbyte)frame.Data.ToSByteBigEndian(cursor);
					if(this.PMax < -50 || this.PMax > 33)
						context.AddRangeFaultWarning("PMax", (object)this.PMax, "-50..33", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
					this.QQualMin = (sbyte)frame.Data.ToSByteBigEndian(cursor);
					if(this.QQualMin < -24 || this.QQualMin > 0)
						context.AddRangeFaultWarning("QQualMin", (object)this.QQualMin, "-24..0", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
				}}
		}
	}

}
