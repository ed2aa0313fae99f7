using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEvDoPilotInfo_CandidateSet
	{
		private ushort m_Pn;
		private IeQualcommPowerValue_lin_x512 m_Pilotenergy;
		private IeQualcommCdmaChannelWithBand m_Candidatechannel;
		private byte m_Droptimeractive;
		private byte m_Droptimerexpired;
		private ushort m_Windcenter_x2;

		/// <summary>
		/// FIELD: PN
		/// The pilot PN offset, in PN chips.
		/// </summary>
		public ushort PN
		{
			get { return this.m_Pn; }
			internal set { this.m_Pn = value; }
		}

		/// <summary>
		/// FIELD: PilotEnergy
		/// the pilot's PN energy without any offset applied, in units of 1/512 of the total available code channel power.
		/// </summary>
		public IeQualcommPowerValue_lin_x512 pilotEnergy
		{
			get { return this.m_Pilotenergy; }
			internal set { this.m_Pilotenergy = value; }
		}

		/// <summary>
		/// FIELD: CandidateChannel
		/// CDMA channel
		/// </summary>
		public IeQualcommCdmaChannelWithBand CandidateChannel
		{
			get { return this.m_Candidatechannel; }
			internal set { this.m_Candidatechannel = value; }
		}

		/// <summary>
		/// FIELD: DropTimerActive
		/// 0: timer is not active; 1: timer is active
		/// </summary>
		public byte DropTimerActive
		{
			get { return this.m_Droptimeractive; }
			internal set { this.m_Droptimeractive = value; }
		}

		/// <summary>
		/// FIELD: DropTimerExpired
		/// 0:not expired; 1:expired
		/// </summary>
		public byte DropTimerExpired
		{
			get { return this.m_Droptimerexpired; }
			internal set { this.m_Droptimerexpired = value; }
		}

		/// <summary>
		/// FIELD: WinCenter_x2
		/// The starting point of the window (pilot arrival)
		/// </summary>
		public ushort WinCenter_x2
		{
			get { return this.m_Windcenter_x2; }
			internal set { this.m_Windcenter_x2 = value; }
		}

		/// <summary>
		/// Decodes Candidate Pilot Information Log Packet
		/// from the current
		/// buffer data starting at <paramref name="cursor"/>.
		/// The decoded result is stored in the current instance.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">Data cursor at which to start decoding.</param>
		/// <param name="context">The decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// FIELD: PN
			this.PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Field: PILOT_INFO_STRCT
			IeQualcommPowerValue_lin_x512 _pilotEnergy = new IeQualcommPowerValue_lin_x512();
			_pilotEnergy.Decode(frame, cursor, context);
			this.pilotEnergy = _pilotEnergy;

			IeQualcommCdmaChannelWithBand _candidateChannel = new IeQualcommCdmaChannelWithBand();
			_candidateChannel.Decode(frame, cursor, context);
			this.CandidateChannel = _candidateChannel;
			cursor.Move(8);

			// FIELD: collocated
			cursor.Move(6);

			// FIELD: Drop_timer_active
			this.DropTimerActive = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);

			// FIELD: Drop_timer_expired
			this.DropTimerExpired = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			// FIELD: win_center_x2
			this.WinCenter_x2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
