using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMulticarrierNeighborSetPilotData
	{
		private ushort m_Pnoffset;
		private IeQualcommPowerValue_lin_x512 m_Pilotenergy;
		private IeQualcommPowerValue_lin_x512 m_Ofsconditionenergy;
		private byte m_Pilotgroupid;
		private IeQualcommCdmaChannelWithBand m_Neighborchannel;
		private ushort m_Searchwindowsize;
		private byte m_Searchoffset;
		private ushort m_Age;

		/// <summary>
		/// FIELD: PnOffset
		/// the pilot PN offset, in PN chips.
		/// </summary>
		public ushort PnOffset
		{
			get { return this.m_Pnoffset; }
			internal set { this.m_Pnoffset = value; }
		}

		/// <summary>
		/// FIELD: pilotEnergy
		/// the PN energy without any offset applied, in units of 1/512 of the total available code channel power.
		/// </summary>
		public IeQualcommPowerValue_lin_x512 pilotEnergy
		{
			get { return this.m_Pilotenergy; }
			internal set { this.m_Pilotenergy = value; }
		}

		/// <summary>
		/// FIELD: OfsConditionEnergy
		/// Converted to an active set by adding the currently running offsets.
		/// </summary>
		public IeQualcommPowerValue_lin_x512 OfsConditionEnergy
		{
			get { return this.m_Ofsconditionenergy; }
			internal set { this.m_Ofsconditionenergy = value; }
		}

		/// <summary>
		/// FIELD: PilotGroupId
		/// The network-selected pilot group to which this pilot belongs.
		/// </summary>
		public byte PilotGroupId
		{
			get { return this.m_Pilotgroupid; }
			internal set { this.m_Pilotgroupid = value; }
		}

		/// <summary>
		/// FIELD: NeighborChannel
		/// CDMA Channel
		/// </summary>
		public IeQualcommCdmaChannelWithBand NeighborChannel
		{
			get { return this.m_Neighborchannel; }
			internal set { this.m_Neighborchannel = value; }
		}

		/// <summary>
		/// FIELD: SearchWindowSize
		/// Search window size
		/// </summary>
		public ushort SearchWindowSize
		{
			get { return this.m_Searchwindowsize; }
			internal set { this.m_Searchwindowsize = value; }
		}

		/// <summary>
		/// FIELD: SearchOffset
		/// the offset relative to the current pilot index and nominal 80 ms offset of the start of the search window, specified in units of PN chips
		/// </summary>
		public byte SearchOffset
		{
			get { return this.m_Searchoffset; }
			internal set { this.m_Searchoffset = value; }
		}

		/// <summary>
		/// FIELD: Age
		/// Age of the pilot, in CDMA frames, with 0 meaning this information was just obtained.
		/// </summary>
		public ushort Age
		{
			get { return this.m_Age; }
			internal set { this.m_Age = value; }
		}

		/// <summary>
		/// Decodes Pilot Information from the current
		/// buffer data starting at <paramref name="cursor"/>.
		/// The decoded result is stored in the current instance.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">Data cursor at which to start decoding.</param>
		/// <param name="context">The decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// FIELD: Pnoffset
			this.PnOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Field: PILOT_INFO_STRCT
			IeQualcommPowerValue_lin_x512 _Pilotenergy = new IeQualcommPowerValue_lin_x512();
			_Pilotenergy.Decode(frame, cursor, context);
			this.pilotEnergy = _Pilotenergy;

			IeQualcommPowerValue_lin_x512 _Ofsconditionenergy = new IeQualcommPowerValue_lin_x512();
			_Ofsconditionenergy.Decode(frame, cursor, context);
			this.OfsConditionEnergy = _Ofsconditionenergy;

			// FIELD: Pilotgroupid
			this.PilotGroupId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// FIELD: Neighbor_info [Channel Number:2 Band Class:5 Resv:1] Resv[1]
			// Channel Number:2	11	8-D0-CDMA Neighbor List Pilot Info (continued)	Channel Number for pilot in Neighbor list. Refer to [2] Table 3.7.2.3.2.6.4-4 for a full description.
			// Band Class:5 	16-12 	8-D0-CDMA Neighbor List Pilot Info (continued)	Band class for a pilot in the Neighbor list. Refer to [2] for a full description.
			// Resv:1 	17 	8-D0-CDMA Neighbor List Pilot Info (continued)	Reserved bit. The forward compatibility for future revisions must be provided using the reserved bits.
			IeQualcommCdmaChannelWithBand _Neighborchannel = new IeQualcommCdmaChannelWithBand();
			_Neighborchannel.Decode(frame, cursor, context);
			this.NeighborChannel = _Neighborchannel;

			// FIELD: Search_Window_Size [16] and Search_Offset [8] 
			// Search_Window_Size[3]:16:22-18-CDMA Neighbor List Pilot Info (continued) Characterizes the size of the search window used for this neighbor. It is a 3-bit field and its values translate to a search window size as follows: 000 4 chips, 001 6 chips, 010 8 chips, 011 10 chips, 100 14 chips, 101 20 chips, 110 28 chips, 111 40 chips
			// Search_Offset[noffbits]:8:30-23-CDMA Neighbor List Pilot Info (continued)	The offset relative to the current pilot index and the nominal 80 ms offset of the start of the search window specified in units of PN chips.
			uint _24bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			byte[] _24bitsByteArray = new byte[3];
			ReverseCursor _searchWindowAndOffsetCursor = new ReverseCursor(24, true);
			_24bitsByteArray[0] = (byte)(((_24bits >> 0x10) & 0xff));
			_24bitsByteArray[1] = (byte)(((_24bits >> 8) & 0xff));
			_24bitsByteArray[2] = (byte)(_24bits & 0xff);
			this.SearchWindowSize = DataBitConverter.ToUInt16BigEndian(_24bitsByteArray, _searchWindowAndOffsetCursor);
			this.SearchOffset = (byte)DataBitConverter.ToUInt32BigEndian(_24bitsByteArray, _searchWindowAndOffsetCursor,3);
			_searchWindowAndOffsetCursor.Move(5);

			// FIELD: Age
			this.Age = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
