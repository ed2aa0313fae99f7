using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Description of IeCompressedModeInterFrequencyPnVersion3Task.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompressedModeInterFrequencyPnVersion3Task
	{
		
		#region Fields
		ReadOnlyCollection<uint> m_primaryAntennaPnPosPosition;
		ReadOnlyCollection<short> m_primaryAntennaSearchEnergy;
		byte m_windowSize;
		byte m_coherentIntegrationLength;
		byte m_sttdInfo;
		byte m_noncoherentIntegrationLength;
		uint m_windowStartPnPosition;
		ushort m_scramblingCodeIndex;
		byte m_cellSet;
		byte m_channelizationCode;
		#endregion
		
		#region Properties
		public byte WindowSize {
			get {
				return this.m_windowSize;
			}
			internal set {
				this.m_windowSize = value;
			}
		}
		
		public byte CoherentIntegrationLength {
			get {
				return this.m_coherentIntegrationLength;
			}
			internal set {
				this.m_coherentIntegrationLength = value;
			}
		}
		
		public byte SttdInfo {
			get {
				return this.m_sttdInfo;
			}
			internal set {
				this.m_sttdInfo = value;
			}
		}
		
		public byte NoncoherentIntegrationLength {
			get {
				return this.m_noncoherentIntegrationLength;
			}
			internal set {
				this.m_noncoherentIntegrationLength = value;
			}
		}
		
		public uint WindowStartPnPosition {
			get {
				return this.m_windowStartPnPosition;
			}
			internal set {
				this.m_windowStartPnPosition = value;
			}
		}
		
		public ushort ScramblingCodeIndex {
			get {
				return this.m_scramblingCodeIndex;
			}
			internal set {
				this.m_scramblingCodeIndex = value;
			}
		}
		
		public byte CellSet {
			get {
				return this.m_cellSet;
			}
			internal set {
				this.m_cellSet = value;
			}
		}
		
		public byte ChannelizationCode {
			get {
				return this.m_channelizationCode;
			}
			internal set {
				this.m_channelizationCode = value;
			}
		}
		
		public ReadOnlyCollection<uint> PrimaryAntennaPnPosPosition {
			get {
				if ((this.m_primaryAntennaPnPosPosition != null) == false) {
					this.m_primaryAntennaPnPosPosition = new ReadOnlyCollection<uint>((IList<uint>) new List<uint>());
				}
				return (ReadOnlyCollection<uint>) this.m_primaryAntennaPnPosPosition;
			}
			internal set {
				this.m_primaryAntennaPnPosPosition = value;
			}
		}
		
		public ReadOnlyCollection<short> PrimaryAntennaSearchEnergy {
			get {
				if ((this.m_primaryAntennaSearchEnergy != null) == false) {
					this.m_primaryAntennaSearchEnergy = new ReadOnlyCollection<short>((IList<short>) new List<short>());
				}
				return (ReadOnlyCollection<short>) this.m_primaryAntennaSearchEnergy;
			}
			internal set {
				this.m_primaryAntennaSearchEnergy = value;
			}
		}
		#endregion
		
		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.WindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CoherentIntegrationLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SttdInfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NoncoherentIntegrationLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.WindowStartPnPosition = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.ScramblingCodeIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.CellSet = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.ChannelizationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<uint> positionList = new List<uint>(6);
			for (int i = 0; i < 6; i++) {
				positionList.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			this.PrimaryAntennaPnPosPosition = new ReadOnlyCollection<uint>((IList<uint>) positionList);
			List<short> energyList = new List<short>(6);
			for (int j = 0; j < 6; j++) {
				energyList.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
			}
			this.PrimaryAntennaSearchEnergy = new ReadOnlyCollection<short>((IList<short>) energyList);
		}
		#endregion
	}
}
