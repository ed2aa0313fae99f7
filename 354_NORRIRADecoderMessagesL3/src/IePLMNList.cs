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
	public class IePLMNList
	{
		private ReadOnlyCollection<AreaListElement> m_areaList = null;
		public byte Length { get; internal set; }
		/// <summary>
		/// Minimum 1, Maximum 21 data elements.
		/// </summary>
		public ReadOnlyCollection<AreaListElement> AreaList
		{
			get
			{
				if(m_areaList == null)
				{
					m_areaList = new ReadOnlyCollection<AreaListElement>(new List<AreaListElement>());
				}
				return m_areaList;
			}
			internal set
			{
				m_areaList = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				List<AreaListElement> tempdata = new List<AreaListElement>(21);
				for (int i=0; (i < 21 && cursor.BitsLeft >= 8); i++)
				{
					var dataValue = new AreaListElement();
					dataValue.Decode(frame, cursor, context);
					tempdata.Add(dataValue);
				}
				this.AreaList = new ReadOnlyCollection<AreaListElement>(tempdata);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class AreaListElement
		{
			public byte Context { get; internal set; }
			public byte Primitiv { get; internal set; }
			public byte Number { get; internal set; }
			public IeReportingPLMN Optionalplmn { get; internal set; }
			public TagINVALID OptionalINVALID { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Context = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
				this.Primitiv = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
				this.Number = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
				switch(this.Number)
				{
					/// <summary>
					/// Tag name: plmn
					/// ASN.1 type name: ReportingPLMN
					/// </summary>
					case 0:
						var ieplmn = new IeReportingPLMN();
						ieplmn.Decode(frame, cursor, context);
						this.Optionalplmn = ieplmn;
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
