using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.HiSilicon {
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[DisplayName("Interlayer TDS DCH Measurement Information")]
	[MessageAttribute(MessageGuid.DecodedHiSiliconInterlayerTdsDchMeasumentInformation)]
	[Serializable()]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[ParentMessage(MessageGuid.DecodedHiSiliconReportedDataMessage, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconInterlayerTdsDchMeasumentInformation : HiSiliconReportedDataMessage {
		ushort m_measId;
		ushort m_measFlag;
		ushort m_cellNum;
		ushort m_event5aFlag;
		ushort m_measTrchNum;
		ushort m_tadv;
		ushort m_sfn;
		ushort m_gsmCellNum;
		#region Message Identification

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsDchMeasumentInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new HiSiliconInterlayerTdsDchMeasumentInformation(identity, data);
		}

		protected HiSiliconInterlayerTdsDchMeasumentInformation(MessageIdentity identity, Frame data): base(identity, data){
		}
		#endregion

		public ushort MeasId {
			get {
				return m_measId;
			}
			internal set {
				m_measId = value;
			}
		} // End of property
	
		public ushort MeasFlag {
			get {
				return m_measFlag;
			}
			internal set {
				m_measFlag = value;
			}
		} // End of property
	
		public ushort CellNum {
			get {
				return m_cellNum;
			}
			internal set {
				m_cellNum = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_rscpLevel;
		public ReadOnlyCollection<ushort> RscpLevel {
			get {
				if (m_rscpLevel == null) {
					m_rscpLevel = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_rscpLevel;
			}
			internal set {
				m_rscpLevel = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_rssi;
		public ReadOnlyCollection<ushort> Rssi {
			get {
				if (m_rssi == null) {
					m_rssi = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_rssi;
			}
			internal set {
				m_rssi = value;
			}
		} // End of property
	
		ReadOnlyCollection<IscpElement> m_iscp;
		public ReadOnlyCollection<IscpElement> Iscp {
			get {
				if (m_iscp == null) {
					m_iscp = new ReadOnlyCollection<IscpElement>(new List<IscpElement>());
				}
				return m_iscp;
			}
			internal set {
				m_iscp = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_syncDiff;
		public ReadOnlyCollection<ushort> SyncDiff {
			get {
				if (m_syncDiff == null) {
					m_syncDiff = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_syncDiff;
			}
			internal set {
				m_syncDiff = value;
			}
		} // End of property
	
		public ushort Event5aFlag {
			get {
				return m_event5aFlag;
			}
			internal set {
				m_event5aFlag = value;
			}
		} // End of property
	
		public ushort MeasTrchNum {
			get {
				return m_measTrchNum;
			}
			internal set {
				m_measTrchNum = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_dlTransChBler;
		public ReadOnlyCollection<ushort> DlTransChBler {
			get {
				if (m_dlTransChBler == null) {
					m_dlTransChBler = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_dlTransChBler;
			}
			internal set {
				m_dlTransChBler = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_dlTsRscp;
		public ReadOnlyCollection<ushort> DlTsRscp {
			get {
				if (m_dlTsRscp == null) {
					m_dlTsRscp = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_dlTsRscp;
			}
			internal set {
				m_dlTsRscp = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_dlTsRssi;
		public ReadOnlyCollection<ushort> DlTsRssi {
			get {
				if (m_dlTsRssi == null) {
					m_dlTsRssi = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_dlTsRssi;
			}
			internal set {
				m_dlTsRssi = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_dlTsIscp;
		public ReadOnlyCollection<ushort> DlTsIscp {
			get {
				if (m_dlTsIscp == null) {
					m_dlTsIscp = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_dlTsIscp;
			}
			internal set {
				m_dlTsIscp = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_dlTsCi;
		public ReadOnlyCollection<ushort> DlTsCi {
			get {
				if (m_dlTsCi == null) {
					m_dlTsCi = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_dlTsCi;
			}
			internal set {
				m_dlTsCi = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_ulTsTxPower;
		public ReadOnlyCollection<ushort> UlTsTxPower {
			get {
				if (m_ulTsTxPower == null) {
					m_ulTsTxPower = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_ulTsTxPower;
			}
			internal set {
				m_ulTsTxPower = value;
			}
		} // End of property
	
		public ushort Tadv {
			get {
				return m_tadv;
			}
			internal set {
				m_tadv = value;
			}
		} // End of property
	
		public ushort Sfn {
			get {
				return m_sfn;
			}
			internal set {
				m_sfn = value;
			}
		} // End of property
	
		public ushort GsmCellNum {
			get {
				return m_gsmCellNum;
			}
			internal set {
				m_gsmCellNum = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_rssiGsm;
		public ReadOnlyCollection<ushort> RssiGsm {
			get {
				if (m_rssiGsm == null) {
					m_rssiGsm = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_rssiGsm;
			}
			internal set {
				m_rssiGsm = value;
			}
		} // End of property
	
		ReadOnlyCollection<ushort> m_agc;
		public ReadOnlyCollection<ushort> Agc {
			get {
				if (m_agc == null) {
					m_agc = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_agc;
			}
			internal set {
				m_agc = value;
			}
		} // End of property
	
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			#region Decode Logic
			cursor.Move(96 /*12*8*/);
			MeasId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MeasFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(144 /*18*8*/);
			CellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var rscpLevel = new List<ushort>(64);
			for (int i = 0; i < 64; i++) {
				rscpLevel.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			RscpLevel = new ReadOnlyCollection<ushort>(rscpLevel);
			var rssi = new List<ushort>(64);
			for (int i = 0; i < 64; i++) {
				rssi.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			Rssi = new ReadOnlyCollection<ushort>(rssi);
			var iscp = new List<IscpElement>(64);
			for (int i = 0; i < 64; i++) {
				var iscpItem = new IscpElement();
				iscpItem.Decode(frame, cursor, context);
				iscp.Add(iscpItem);
			}
			Iscp = new ReadOnlyCollection<IscpElement>(iscp);
			var syncDiff = new List<ushort>(64);
			for (int i = 0; i < 64; i++) {
				syncDiff.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			SyncDiff = new ReadOnlyCollection<ushort>(syncDiff);
			Event5aFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MeasTrchNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var dlTransChBler = new List<ushort>(6);
			for (int i = 0; i < 6; i++) {
				dlTransChBler.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			DlTransChBler = new ReadOnlyCollection<ushort>(dlTransChBler);
			var dlTsRscp = new List<ushort>(7);
			for (int i = 0; i < 7; i++) {
				dlTsRscp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			DlTsRscp = new ReadOnlyCollection<ushort>(dlTsRscp);
			var dlTsRssi = new List<ushort>(7);
			for (int i = 0; i < 7; i++) {
				dlTsRssi.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			DlTsRssi = new ReadOnlyCollection<ushort>(dlTsRssi);
			var dlTsIscp = new List<ushort>(7);
			for (int i = 0; i < 7; i++) {
				dlTsIscp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			DlTsIscp = new ReadOnlyCollection<ushort>(dlTsIscp);
			var dlTsCi = new List<ushort>(7);
			for (int i = 0; i < 7; i++) {
				dlTsCi.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			DlTsCi = new ReadOnlyCollection<ushort>(dlTsCi);
			var ulTsTxPower = new List<ushort>(7);
			for (int i = 0; i < 7; i++) {
				ulTsTxPower.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			UlTsTxPower = new ReadOnlyCollection<ushort>(ulTsTxPower);
			Tadv = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			GsmCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var rssiGsm = new List<ushort>(32);
			for (int i = 0; i < 32; i++) {
				rssiGsm.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			RssiGsm = new ReadOnlyCollection<ushort>(rssiGsm);
			var agc = new List<ushort>(32);
			for (int i = 0; i < 32; i++) {
				agc.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			Agc = new ReadOnlyCollection<ushort>(agc);
			cursor.Move(16);
			#endregion
		}
		#region Internal elements
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		[Serializable()]
		public class IscpElement {
			ReadOnlyCollection<ushort> m_iscpTS;
			public ReadOnlyCollection<ushort> IscpTS {
				get {
					if (m_iscpTS == null) {
						m_iscpTS = new ReadOnlyCollection<ushort>(new List<ushort>());
					}
					return m_iscpTS;
				}
				internal set {
					m_iscpTS = value;
				}
			} // End of property
		
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				var iscpTS = new List<ushort>(7);
				for (int i = 0; i < 7; i++) {
					iscpTS.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				}
				IscpTS = new ReadOnlyCollection<ushort>(iscpTS);
			}
		} // End of class: IscpElement
	} // End of class: HiSiliconInterlayerTdsDchMeasumentInformation
	#endregion
}
