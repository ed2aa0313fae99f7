using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAreaDefinition
	{
		private ReadOnlyCollection<dataElement> m_data = null;
		public byte Length { get; internal set; }
		/// <summary>
		/// Minimum 1, Maximum 2 data elements.
		/// </summary>
		public ReadOnlyCollection<dataElement> data
		{
			get
			{
				if(m_data == null)
				{
					m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>());
				}
				return m_data;
			}
			internal set
			{
				m_data = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				List<dataElement> tempdata = new List<dataElement>(2);
				for (int i=0; (i < 2 && cursor.BitsLeft >= 8); i++)
				{
					var dataValue = new dataElement();
					dataValue.Decode(frame, cursor, context);
					tempdata.Add(dataValue);
				}
				this.data = new ReadOnlyCollection<dataElement>(tempdata);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class dataElement
		{
			public byte Context { get; internal set; }
			public byte Primitiv { get; internal set; }
			public byte Number { get; internal set; }
			public IeAreaList OptionalareaList { get; internal set; }
			public TagINVALID OptionalINVALID { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Context = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
				this.Primitiv = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
				this.Number = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
				switch(this.Number)
				{
					/// <summary>
					/// Tag name: areaList
					/// ASN.1 type name: AreaList
					/// </summary>
					case 0:
						var ieareaList = new IeAreaList();
						ieareaList.Decode(frame, cursor, context);
						this.OptionalareaList = ieareaList;
						return;
					default:
						var tagINVALID = new TagINVALID();
						tagINVALID.Decode(frame, cursor, context);
						this.OptionalINVALID = tagINVALID;
						return;
				}
			}
			[System.Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINVALID
			{
				public byte Len { get; internal set; }
				public IeHexString_8bit OptionalparameterData { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Len = frame.Data.ToByteBigEndian(cursor);
					cursor.PushBitLimit(this.Len * 8);
					try
					{
						if (cursor.BitsLeft > 0)
						{
							var parameterData = new IeHexString_8bit();
							parameterData.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
							this.OptionalparameterData = parameterData;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}
			}
		}
	}
}
