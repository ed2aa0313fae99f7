using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
	///Comments for IeQualcommEvdoRevBPacketCountArray:
	///</summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommEvdoRevBPacketCountArray
	{
		private ReadOnlyCollection<System.UInt32> m_packetCounts;


		/// <summary>
		/// Corresponds to ASN.1 QCT_TL_Packet_Count_Array
		/// </summary>
		public ReadOnlyCollection<System.UInt32> PacketCounts
		{
			get
			{
				if (m_packetCounts == null)
				{
					m_packetCounts = new ReadOnlyCollection<System.UInt32>(new List<System.UInt32>());
				}
				return m_packetCounts;
			}
			internal set
			{
				m_packetCounts = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte arraySize)
		{
			if (arraySize > 16)
			{
				arraySize = 16;
			}

			List<uint> packetCounts = new List<uint>(arraySize);

			for (int i = 0; i < arraySize; i++)
			{
				packetCounts.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}

			PacketCounts = new ReadOnlyCollection<uint>(packetCounts);
		}
	}
}
