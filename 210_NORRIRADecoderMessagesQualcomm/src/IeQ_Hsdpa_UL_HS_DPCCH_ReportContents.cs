#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Internal;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQ_Hsdpa_UL_HS_DPCCH_ReportContents
	{
		public byte NumSamples
		{
			get { return this.m_numSamples; }
			
			internal set
			{
				this.m_numSamples = value;
			}
		}
		
		byte m_numSamples;

		public UInt16 StartingGlobalSubFrameNumber
		{
			get { return this.m_startingGlobalSubFrameNumber; }
			
			internal set
			{
				this.m_startingGlobalSubFrameNumber = value;
			}
		}
		
		UInt16 m_startingGlobalSubFrameNumber;

		public ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem> Samples
		{
			get
			{
				if(this.m_samples == null)
				{
					this.m_samples = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem>(new List<IeQualcommHsdpaUlHsDpcchItem>());
				}
			return this.m_samples; }
			
			internal set
			{
				this.m_samples = value;
			}
		}
		
		ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem> m_samples;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode)
		{
			this.NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UInt32 sf_time_offset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] time_buff = new byte[2];
			Cursor time_cursor = new Cursor<byte>(16, true);
			time_buff[0] = (byte)(( sf_time_offset >> 8) & 0xFF);
			time_buff[1] = (byte)(sf_time_offset & 0xFF);
			time_cursor.Move(5);
			this.StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(time_buff,time_cursor,11);
			int num_samples = (NumSamples <= 256) ? NumSamples: 256;
			List<IeQualcommHsdpaUlHsDpcchItem> samples = new List<IeQualcommHsdpaUlHsDpcchItem>(num_samples);
			for (int i = 0; i < 256; i++)
			{
				if (i < this.NumSamples)
				{
					IeQualcommHsdpaUlHsDpcchItem item = new IeQualcommHsdpaUlHsDpcchItem();
					item.Decode(frame, cursor, context, logCode, 0);
					samples.Add(item);
				}
				else
				{
					break;
				}
			}
			this.Samples = new ReadOnlyCollection<IeQualcommHsdpaUlHsDpcchItem>(samples);
		}

		public IeQ_Hsdpa_UL_HS_DPCCH_ReportContents()
		{
		}
	}
}
#pragma warning restore 1591
