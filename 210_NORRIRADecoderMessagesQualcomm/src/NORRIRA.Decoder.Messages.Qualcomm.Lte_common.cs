using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeMbsfnConfiguration
	{
		private ConfigurationBit m_MbsfnCfgPresent;
		private IeMbsfnConfiguration.TagConfiguration m_OptionalConfiguration = null;
		private IeMbsfnConfiguration.TagConfiguration2 m_OptionalConfiguration2 = null;
		public ConfigurationBit MbsfnCfgPresent
		{
			get
			{
				return m_MbsfnCfgPresent;
			}
			internal set
			{
				m_MbsfnCfgPresent = value;
			}
		}
		public IeMbsfnConfiguration.TagConfiguration OptionalConfiguration
		{
			get
			{
				return m_OptionalConfiguration;
			}
			internal set
			{
				m_OptionalConfiguration = value;
			}
		}
		public IeMbsfnConfiguration.TagConfiguration2 OptionalConfiguration2
		{
			get
			{
				return m_OptionalConfiguration2;
			}
			internal set
			{
				m_OptionalConfiguration2 = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] array = new byte[1];
			array[0] = (byte)(((ulong)num) & 255u);
			Cursor reverseCursor = new ReverseCursor(8, true);
			MbsfnCfgPresent = (ConfigurationBit)((ulong)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 1));
			if ((bool)(MbsfnCfgPresent == ConfigurationBit.ConfigurationPresent))
			{
				IeMbsfnConfiguration.TagConfiguration tagConfiguration = new IeMbsfnConfiguration.TagConfiguration();
				tagConfiguration.Decode(new DataFrame(array, array.Length), reverseCursor, context);
				OptionalConfiguration = tagConfiguration;
			}
			else reverseCursor.Move(7);
			if ((bool)(MbsfnCfgPresent == ConfigurationBit.ConfigurationPresent))
			{
				IeMbsfnConfiguration.TagConfiguration2 tagConfiguration2 = new IeMbsfnConfiguration.TagConfiguration2();
				tagConfiguration2.Decode(frame, cursor, context, OptionalConfiguration);
				OptionalConfiguration2 = tagConfiguration2;
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagConfiguration
		{
			private byte m_NumMbMsAllocations;
			public byte NumMbMsAllocations
			{
				get
				{
					return m_NumMbMsAllocations;
				}
				internal set
				{
					m_NumMbMsAllocations = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NumMbMsAllocations = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				cursor.Move(4);
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagConfiguration2
		{
			private ReadOnlyCollection<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement> m_mbsfnConfig;
			public ReadOnlyCollection<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement> MbsfnConfig
			{
				get
				{
					if ((bool)(m_mbsfnConfig == null))
					{
						m_mbsfnConfig = new ReadOnlyCollection<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement>(new List<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement>());
					}
					return m_mbsfnConfig;
				}
				internal set
				{
					m_mbsfnConfig = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeMbsfnConfiguration.TagConfiguration OptionalConfiguration)
			{
				List<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement> list = new List<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement>((((long)(((ulong)OptionalConfiguration.NumMbMsAllocations)) > 0L) ? OptionalConfiguration.NumMbMsAllocations : 0));
				for (int i = 0; i < (int)OptionalConfiguration.NumMbMsAllocations; i++)
				{
					IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement mbsfnConfigElement = new IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement();
					mbsfnConfigElement.Decode(frame, cursor, context);
					list.Add(mbsfnConfigElement);
				}
				MbsfnConfig = new ReadOnlyCollection<IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement>(list);
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class MbsfnConfigElement
			{
				private byte m_AllocationOffset;
				private MbsfnConfigAllocationPeriod m_AllocationPeriod;
				private byte m_SubfnAllocationType;
				private uint m_SubfnAllocationMask;
				public byte AllocationOffset
				{
					get
					{
						return m_AllocationOffset;
					}
					internal set
					{
						m_AllocationOffset = value;
					}
				}
				public MbsfnConfigAllocationPeriod AllocationPeriod
				{
					get
					{
						return m_AllocationPeriod;
					}
					internal set
					{
						m_AllocationPeriod = value;
					}
				}
				public byte SubfnAllocationType
				{
					get
					{
						return m_SubfnAllocationType;
					}
					internal set
					{
						m_SubfnAllocationType = value;
					}
				}
				public uint SubfnAllocationMask
				{
					get
					{
						return m_SubfnAllocationMask;
					}
					internal set
					{
						m_SubfnAllocationMask = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] array = new byte[4];
					array[0] = (byte)(num >> 24 & 255u);
					array[1] = (byte)(((ulong)num) >> 16 & 255u);
					array[2] = (byte)(((ulong)num) >> 8 & 255u);
					array[3] = (byte)(((ulong)num) & 255u);
					Cursor reverseCursor = new ReverseCursor(32, true);
					AllocationOffset = (byte)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 3);
					this.AllocationPeriod = (MbsfnConfigAllocationPeriod)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 3);
					SubfnAllocationType = (byte)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 1);
					reverseCursor.Move(1);
					SubfnAllocationMask = DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 24);
				}
			}
		}
	}
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSkipOneByte
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(8);
		}
	}
}
