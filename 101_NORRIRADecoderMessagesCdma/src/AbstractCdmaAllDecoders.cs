using NORRIRA.Decoder.Framework;
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Cdma
{


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSupportedCDMAChannelsAttribute_Item
	{
		
		private byte m_valueID;
		
		private byte m_bandClassCount;
		
		private ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement> m_bandClassCount_ARRAY;
		
		public byte ValueID
		{
			get
			{
				return this.m_valueID;
			}
			internal set
			{
				this.m_valueID = value;
			}
		}
		
		public byte BandClassCount
		{
			get
			{
				return this.m_bandClassCount;
			}
			internal set
			{
				this.m_bandClassCount = value;
			}
		}
		
		public ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement> BandClassCount_ARRAY
		{
			get
			{
				bool flag = this.m_bandClassCount_ARRAY == null;
				if (flag)
				{
					this.m_bandClassCount_ARRAY = new ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement>(new List<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement>());
				}
				return this.m_bandClassCount_ARRAY;
			}
			internal set
			{
				this.m_bandClassCount_ARRAY = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.BandClassCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			int num = (this.BandClassCount > 256) ? 256 : ((int)this.BandClassCount);
			List<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement> list = new List<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement>(num);
			for (int i = 0; i < 256 && i < (int)this.BandClassCount; i++)
			{
				IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement bandClassCount_ARRAYElement = new IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement();
				bandClassCount_ARRAYElement.Decode(frame, cursor, context);
				list.Add(bandClassCount_ARRAYElement);
			}
			this.BandClassCount_ARRAY = new ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item.BandClassCount_ARRAYElement>(list);
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class BandClassCount_ARRAYElement
		{
			
			private byte m_bandClass;
			
			private byte m_bandSubClassCount;
			
			private ReadOnlyCollection<byte> m_bandSubClassCount_ARRAY;
			
			public byte BandClass
			{
				get
				{
					return this.m_bandClass;
				}
				internal set
				{
					this.m_bandClass = value;
				}
			}
			
			public byte BandSubClassCount
			{
				get
				{
					return this.m_bandSubClassCount;
				}
				internal set
				{
					this.m_bandSubClassCount = value;
				}
			}
			
			public ReadOnlyCollection<byte> BandSubClassCount_ARRAY
			{
				get
				{
					bool flag = this.m_bandSubClassCount_ARRAY == null;
					if (flag)
					{
						this.m_bandSubClassCount_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return this.m_bandSubClassCount_ARRAY;
				}
				internal set
				{
					this.m_bandSubClassCount_ARRAY = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BandClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.BandSubClassCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				int num = (this.BandSubClassCount > 256) ? 256 : ((int)this.BandSubClassCount);
				List<byte> list = new List<byte>(num);
				for (int i = 0; i < num; i++)
				{
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				this.BandSubClassCount_ARRAY = new ReadOnlyCollection<byte>(list);
			}
		}
	}


	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCH_IND_2
	{
		
		private byte m_ch_IND;
		
		public byte CH_IND
		{
			get
			{
				return this.m_ch_IND;
			}
			internal set
			{
				this.m_ch_IND = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CH_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
