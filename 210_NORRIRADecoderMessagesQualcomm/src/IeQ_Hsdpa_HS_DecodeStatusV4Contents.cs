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
	public class IeQ_Hsdpa_HS_DecodeStatusV4Contents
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

		public byte MaxHARQProcesses
		{
			get { return this.m_maxHARQProcesses; }
			
			internal set
			{
				this.m_maxHARQProcesses = value;
			}
		}
		
		byte m_maxHARQProcesses;

		public TrueBit SixtyFourQamConfigured
		{
			get { return this.m_sixtyFourQamConfigured; }
			
			internal set
			{
				this.m_sixtyFourQamConfigured = value;
			}
		}
		
		TrueBit m_sixtyFourQamConfigured;

		public byte TBSTable
		{
			get { return this.m_tbsTable; }
			
			internal set
			{
				this.m_tbsTable = value;
			}
		}
		
		byte m_tbsTable;

		public byte MimoCQIReporting
		{
			get { return this.m_mimoCQIReporting; }
			
			internal set
			{
				this.m_mimoCQIReporting = value;
			}
		}
		
		byte m_mimoCQIReporting;

		public byte MacRenbebexEnabled
		{
			get { return this.m_macRenbebexEnabled; }
			
			internal set
			{
				this.m_macRenbebexEnabled = value;
			}
		}
		
		byte m_macRenbebexEnabled;

		public ReadOnlyCollection<IeQ_HS_DecodeStatusV4Sample> Samples
		{
			get
			{
				if(this.m_samples == null)
				{
					this.m_samples = new ReadOnlyCollection<IeQ_HS_DecodeStatusV4Sample>(new List<IeQ_HS_DecodeStatusV4Sample>());
				}
			return this.m_samples; }
			
			internal set
			{
				this.m_samples = value;
			}
		}
		
		ReadOnlyCollection<IeQ_HS_DecodeStatusV4Sample> m_samples;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UInt32 sf_time_offset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] time_buff = new byte[2];
			Cursor time_cursor = new Cursor<byte>(16, true);
			time_buff[0] = (byte)(( sf_time_offset >> 8) & 0xFF);
			time_buff[1] = (byte)(sf_time_offset & 0xFF);
			time_cursor.Move(5);
			this.StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(time_buff,time_cursor,11);
			this.MaxHARQProcesses = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			int tbs64_tb = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SixtyFourQamConfigured = (TrueBit)tbs64_tb;
			this.TBSTable = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.MimoCQIReporting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.MacRenbebexEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(32);
			int num_samples = (NumSamples <= 256) ? NumSamples: 256;
			List<IeQ_HS_DecodeStatusV4Sample> samples = new List<IeQ_HS_DecodeStatusV4Sample>(num_samples);
			for (int i = 0; i < 256; i++)
			{
				if (i < this.NumSamples)
				{
					IeQ_HS_DecodeStatusV4Sample item = new IeQ_HS_DecodeStatusV4Sample();
					item.Decode(frame, cursor, context, this.SixtyFourQamConfigured);
					samples.Add(item);
				}
				else
				{
					break;
				}
			}
			this.Samples = new ReadOnlyCollection<IeQ_HS_DecodeStatusV4Sample>(samples);
		}

		public IeQ_Hsdpa_HS_DecodeStatusV4Contents()
		{
		}
	}
}
#pragma warning restore 1591
