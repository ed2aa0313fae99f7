using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// TAPS description:
	/// 
	/// IE IeMphMeasurementReport_BcchAdjScanData
	/// 
	/// bcchSignalStrength
	///  - IE
	///  - max occurrences 1
	///  - no default
	/// adjacentChannels
	///  - IE
	///  - max occurrences 6
	///  - no default
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMphMeasurementReport_BcchAdjScanData
	{
		
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit> m_adjacentChannels;
		
		// Scalars
		private byte m_ieLength;
		
		private byte m_numberOfAdjacentChannels;
		
		// OPTIONAL IE's
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_adj1;
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_adj2;
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_adj3;
		
		// IE's
		private NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit m_bcchSignalStrength;

		/// <summary>
		/// TAPS type definition:
		/// 
		/// IeLength : B8L
		/// </summary>
		public byte IeLength
		{
			get
			{
				return m_ieLength;
			}
			internal set
			{
				m_ieLength = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// NumberOfAdjacentChannels : B8L
		/// lowBound = 1
		/// upBound = 3
		/// </summary>
		public byte NumberOfAdjacentChannels
		{
			get
			{
				return m_numberOfAdjacentChannels;
			}
			internal set
			{
				m_numberOfAdjacentChannels = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionaladj1
		{
			get
			{
				return m_adj1;
			}
			internal set
			{
				m_adj1 = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionaladj2
		{
			get
			{
				return m_adj2;
			}
			internal set
			{
				m_adj2 = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionaladj3
		{
			get
			{
				return m_adj3;
			}
			internal set
			{
				m_adj3 = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit bcchSignalStrength
		{
			get
			{
				return m_bcchSignalStrength;
			}
			internal set
			{
				m_bcchSignalStrength = value;
			}
		}
		
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit> AdjacentChannels
		{
			get
			{
				if (m_adjacentChannels == null)
				{
					m_adjacentChannels = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>());
				}
				return m_adjacentChannels;
			}
			internal set
			{
				m_adjacentChannels = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeLength < 4 || IeLength > 8)
			{
				context.AddRangeFaultWarning("IeLength", IeLength, "4..8", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(IeLength * 8);
			try
			{
				NumberOfAdjacentChannels = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (NumberOfAdjacentChannels < 1 || NumberOfAdjacentChannels > 3)
				{
					context.AddRangeFaultWarning("NumberOfAdjacentChannels", NumberOfAdjacentChannels, "1..3", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				switch (NumberOfAdjacentChannels)
				{
					case 1:
						NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE adj1 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
						adj1.Decode(frame, cursor, context);
						Optionaladj1 = adj1;
						break;
					case 2:
						NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE adj2 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
						adj2.Decode(frame, cursor, context);
						Optionaladj2 = adj2;
						break;
					case 3:
						NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE adj3 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
						adj3.Decode(frame, cursor, context);
						Optionaladj3 = adj3;
						break;
				}
				NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit signalStrength = new NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit();
				signalStrength.Decode(frame, cursor, context);
				bcchSignalStrength = signalStrength;
				int channelCount = NumberOfAdjacentChannels * 2;
				System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit> channels = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>(Math.Min(channelCount, 6));
				for (int i = 0; i < 6 && i < channelCount; i++)
				{
					NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit channel = new NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit();
					channel.Decode(frame, cursor, context);
					channels.Add(channel);
				}
				AdjacentChannels = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>(channels);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
