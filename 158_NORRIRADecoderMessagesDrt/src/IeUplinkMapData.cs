using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"),Serializable]
	public class IeUplinkMapData
	{
		#region private data members
		private UInt64 m_timestamp;
		private UInt16 m_status;
		private UInt16 m_channel;
		private UInt16 m_preambleIndex;
		private UInt16 m_ucdCount;
		private UInt32 m_allocationStartTime;
		private UInt16 m_numOfdmaSymbols;
		private UInt16 m_numberOfBurstProfileIe;
		private UInt16 m_numberOfCdmaBwReqRangIe;
		private UInt16 m_numberOfPaprZoneAllocIe;
		private UInt16 m_numberOfCdmaAllocationIe;
		private UInt16 m_numberOfFastFdbkAllocIe;
		private UInt16 m_numberOfPowerControlIe;
		private UInt16 m_numberOfMiniSubchanAllocIe;
		private UInt16 m_numberOfAasUlIe;
		private UInt16 m_numberOfCqichAllocIe;
		private UInt16 m_numberOfUlZoneIe;
		private UInt16 m_numberOfPhymodUlIe;
		private UInt16 m_numberOfMimoUlBasicIe;
		private UInt16 m_numberOfUlMapFastTrackingIe;
		private UInt16 m_numberOfUlPuscBurstAllocOtherSegIe;
		private UInt16 m_numberOfFastRangingIe;
		private UInt16 m_numberOfUlAllocStartIe;
		private UInt16 m_numberOfCqichEnhancedAllocIe;
		private UInt16 m_numberOfHoAnchorActiveIe;
		private UInt16 m_numberOfHoActiveAnchorIe;
		private UInt16 m_numberOfAnchorBsSwitchIe;
		private UInt16 m_numberOfUlSoundingCmdIe;
		private UInt16 m_numberOfMimoUlEnhancedIe;
		private UInt16 m_numberOfHarqUlMapIe;
		private UInt16 m_numberOfHarqAckchRegionIe;
		private UInt16 m_numberOfAasSdmaUlIe;
		private UInt16 m_numberOfFeedbackPollingIe;
		private ReadOnlyCollection<IeUlMapBurstProfileIe> m_burstProfileIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapCdmaBwReqRangIe> m_cdmaBwReqRangIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapPaprZoneAllocIe> m_paprZoneAllocIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapCdmaAllocationIe> m_cdmaAllocationIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapFastFdbkAllocIe> m_fastFdbkAllocIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapPowerControlIe> m_powerControlIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapMiniSubchanAllocIe> m_miniSubchanAllocIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapAasUlIe> m_aasUlIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapCqichAllocIe> m_cqichAllocIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapUlZoneIe> m_ulZoneIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapPhymodUlIe> m_phymodUlIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapMimoUlBasicIe> m_mimoUlBasicIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapFastTrackingIe> m_ulMapFastTrackingIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapUlPuscBurstAllocOtherSegIe> m_ulPuscBurstAllocOtherSegIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapFastRangingIe> m_fastRangingIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapUlAllocStartIe> m_ulAllocStartIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapCqichEnhancedAllocIe> m_cqichEnhancedAllocIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapHoAnchorActiveIe> m_hoAnchorActiveIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapHoActiveAnchorIe> m_hoActiveAnchorIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapAnchorBsSwitchIe> m_anchorBsSwitchIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapUlSoundingCmdIe> m_ulSoundingCmdIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapMimoUlEnhancedIe> m_mimoUlEnhancedIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapHarqUlMapIe> m_harqUlMapIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapHarqAckchRegionIe> m_harqAckchRegionIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapAasSdmaUlIe> m_aasSdmaUlIeList;
		#endregion

		#region private data members
		private ReadOnlyCollection<IeUlMapFeedbackPollingIe> m_feedbackPollingIeList;
		#endregion

		#region public data members
		public UInt64 Timestamp
		{
			get
			{
				return(m_timestamp);
			}
			internal set
			{
				m_timestamp = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 Status
		{
			get
			{
				return(m_status);
			}
			internal set
			{
				m_status = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 Channel
		{
			get
			{
				return(m_channel);
			}
			internal set
			{
				m_channel = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 PreambleIndex
		{
			get
			{
				return(m_preambleIndex);
			}
			internal set
			{
				m_preambleIndex = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 UcdCount
		{
			get
			{
				return(m_ucdCount);
			}
			internal set
			{
				m_ucdCount = value;
			}
		}

		#endregion
		#region public data members
		public UInt32 AllocationStartTime
		{
			get
			{
				return(m_allocationStartTime);
			}
			internal set
			{
				m_allocationStartTime = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 NumOfdmaSymbols
		{
			get
			{
				return(m_numOfdmaSymbols);
			}
			internal set
			{
				m_numOfdmaSymbols = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfBurstProfileIe
		{
			get
			{
				return(m_numberOfBurstProfileIe);
			}
			internal set
			{
				m_numberOfBurstProfileIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapBurstProfileIe> BurstProfileIeList
		{
			get
			{
				if(m_burstProfileIeList == null)
				{
					m_burstProfileIeList = new ReadOnlyCollection<IeUlMapBurstProfileIe>(new List<IeUlMapBurstProfileIe>());
				}
				return(m_burstProfileIeList);
			}
			internal set
			{
				m_burstProfileIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfCdmaBwReqRangIe
		{
			get
			{
				return(m_numberOfCdmaBwReqRangIe);
			}
			internal set
			{
				m_numberOfCdmaBwReqRangIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapCdmaBwReqRangIe> CdmaBwReqRangIeList
		{
			get
			{
				if(m_cdmaBwReqRangIeList == null)
				{
					m_cdmaBwReqRangIeList = new ReadOnlyCollection<IeUlMapCdmaBwReqRangIe>(new List<IeUlMapCdmaBwReqRangIe>());
				}
				return(m_cdmaBwReqRangIeList);
			}
			internal set
			{
				m_cdmaBwReqRangIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfPaprZoneAllocIe
		{
			get
			{
				return(m_numberOfPaprZoneAllocIe);
			}
			internal set
			{
				m_numberOfPaprZoneAllocIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapPaprZoneAllocIe> PaprZoneAllocIeList
		{
			get
			{
				if(m_paprZoneAllocIeList == null)
				{
					m_paprZoneAllocIeList = new ReadOnlyCollection<IeUlMapPaprZoneAllocIe>(new List<IeUlMapPaprZoneAllocIe>());
				}
				return(m_paprZoneAllocIeList);
			}
			internal set
			{
				m_paprZoneAllocIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfCdmaAllocationIe
		{
			get
			{
				return(m_numberOfCdmaAllocationIe);
			}
			internal set
			{
				m_numberOfCdmaAllocationIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapCdmaAllocationIe> CdmaAllocationIeList
		{
			get
			{
				if(m_cdmaAllocationIeList == null)
				{
					m_cdmaAllocationIeList = new ReadOnlyCollection<IeUlMapCdmaAllocationIe>(new List<IeUlMapCdmaAllocationIe>());
				}
				return(m_cdmaAllocationIeList);
			}
			internal set
			{
				m_cdmaAllocationIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfFastFdbkAllocIe
		{
			get
			{
				return(m_numberOfFastFdbkAllocIe);
			}
			internal set
			{
				m_numberOfFastFdbkAllocIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapFastFdbkAllocIe> FastFdbkAllocIeList
		{
			get
			{
				if(m_fastFdbkAllocIeList == null)
				{
					m_fastFdbkAllocIeList = new ReadOnlyCollection<IeUlMapFastFdbkAllocIe>(new List<IeUlMapFastFdbkAllocIe>());
				}
				return(m_fastFdbkAllocIeList);
			}
			internal set
			{
				m_fastFdbkAllocIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfPowerControlIe
		{
			get
			{
				return(m_numberOfPowerControlIe);
			}
			internal set
			{
				m_numberOfPowerControlIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapPowerControlIe> PowerControlIeList
		{
			get
			{
				if(m_powerControlIeList == null)
				{
					m_powerControlIeList = new ReadOnlyCollection<IeUlMapPowerControlIe>(new List<IeUlMapPowerControlIe>());
				}
				return(m_powerControlIeList);
			}
			internal set
			{
				m_powerControlIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfMiniSubchanAllocIe
		{
			get
			{
				return(m_numberOfMiniSubchanAllocIe);
			}
			internal set
			{
				m_numberOfMiniSubchanAllocIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapMiniSubchanAllocIe> MiniSubchanAllocIeList
		{
			get
			{
				if(m_miniSubchanAllocIeList == null)
				{
					m_miniSubchanAllocIeList = new ReadOnlyCollection<IeUlMapMiniSubchanAllocIe>(new List<IeUlMapMiniSubchanAllocIe>());
				}
				return(m_miniSubchanAllocIeList);
			}
			internal set
			{
				m_miniSubchanAllocIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfAasUlIe
		{
			get
			{
				return(m_numberOfAasUlIe);
			}
			internal set
			{
				m_numberOfAasUlIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapAasUlIe> AasUlIeList
		{
			get
			{
				if(m_aasUlIeList == null)
				{
					m_aasUlIeList = new ReadOnlyCollection<IeUlMapAasUlIe>(new List<IeUlMapAasUlIe>());
				}
				return(m_aasUlIeList);
			}
			internal set
			{
				m_aasUlIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfCqichAllocIe
		{
			get
			{
				return(m_numberOfCqichAllocIe);
			}
			internal set
			{
				m_numberOfCqichAllocIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapCqichAllocIe> CqichAllocIeList
		{
			get
			{
				if(m_cqichAllocIeList == null)
				{
					m_cqichAllocIeList = new ReadOnlyCollection<IeUlMapCqichAllocIe>(new List<IeUlMapCqichAllocIe>());
				}
				return(m_cqichAllocIeList);
			}
			internal set
			{
				m_cqichAllocIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfUlZoneIe
		{
			get
			{
				return(m_numberOfUlZoneIe);
			}
			internal set
			{
				m_numberOfUlZoneIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapUlZoneIe> UlZoneIeList
		{
			get
			{
				if(m_ulZoneIeList == null)
				{
					m_ulZoneIeList = new ReadOnlyCollection<IeUlMapUlZoneIe>(new List<IeUlMapUlZoneIe>());
				}
				return(m_ulZoneIeList);
			}
			internal set
			{
				m_ulZoneIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfPhymodUlIe
		{
			get
			{
				return(m_numberOfPhymodUlIe);
			}
			internal set
			{
				m_numberOfPhymodUlIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapPhymodUlIe> PhymodUlIeList
		{
			get
			{
				if(m_phymodUlIeList == null)
				{
					m_phymodUlIeList = new ReadOnlyCollection<IeUlMapPhymodUlIe>(new List<IeUlMapPhymodUlIe>());
				}
				return(m_phymodUlIeList);
			}
			internal set
			{
				m_phymodUlIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfMimoUlBasicIe
		{
			get
			{
				return(m_numberOfMimoUlBasicIe);
			}
			internal set
			{
				m_numberOfMimoUlBasicIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapMimoUlBasicIe> MimoUlBasicIeList
		{
			get
			{
				if(m_mimoUlBasicIeList == null)
				{
					m_mimoUlBasicIeList = new ReadOnlyCollection<IeUlMapMimoUlBasicIe>(new List<IeUlMapMimoUlBasicIe>());
				}
				return(m_mimoUlBasicIeList);
			}
			internal set
			{
				m_mimoUlBasicIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfUlMapFastTrackingIe
		{
			get
			{
				return(m_numberOfUlMapFastTrackingIe);
			}
			internal set
			{
				m_numberOfUlMapFastTrackingIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapFastTrackingIe> UlMapFastTrackingIeList
		{
			get
			{
				if(m_ulMapFastTrackingIeList == null)
				{
					m_ulMapFastTrackingIeList = new ReadOnlyCollection<IeUlMapFastTrackingIe>(new List<IeUlMapFastTrackingIe>());
				}
				return(m_ulMapFastTrackingIeList);
			}
			internal set
			{
				m_ulMapFastTrackingIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfUlPuscBurstAllocOtherSegIe
		{
			get
			{
				return(m_numberOfUlPuscBurstAllocOtherSegIe);
			}
			internal set
			{
				m_numberOfUlPuscBurstAllocOtherSegIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapUlPuscBurstAllocOtherSegIe> UlPuscBurstAllocOtherSegIeList
		{
			get
			{
				if(m_ulPuscBurstAllocOtherSegIeList == null)
				{
					m_ulPuscBurstAllocOtherSegIeList = new ReadOnlyCollection<IeUlMapUlPuscBurstAllocOtherSegIe>(new List<IeUlMapUlPuscBurstAllocOtherSegIe>());
				}
				return(m_ulPuscBurstAllocOtherSegIeList);
			}
			internal set
			{
				m_ulPuscBurstAllocOtherSegIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfFastRangingIe
		{
			get
			{
				return(m_numberOfFastRangingIe);
			}
			internal set
			{
				m_numberOfFastRangingIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapFastRangingIe> FastRangingIeList
		{
			get
			{
				if(m_fastRangingIeList == null)
				{
					m_fastRangingIeList = new ReadOnlyCollection<IeUlMapFastRangingIe>(new List<IeUlMapFastRangingIe>());
				}
				return(m_fastRangingIeList);
			}
			internal set
			{
				m_fastRangingIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfUlAllocStartIe
		{
			get
			{
				return(m_numberOfUlAllocStartIe);
			}
			internal set
			{
				m_numberOfUlAllocStartIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapUlAllocStartIe> UlAllocStartIeList
		{
			get
			{
				if(m_ulAllocStartIeList == null)
				{
					m_ulAllocStartIeList = new ReadOnlyCollection<IeUlMapUlAllocStartIe>(new List<IeUlMapUlAllocStartIe>());
				}
				return(m_ulAllocStartIeList);
			}
			internal set
			{
				m_ulAllocStartIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfCqichEnhancedAllocIe
		{
			get
			{
				return(m_numberOfCqichEnhancedAllocIe);
			}
			internal set
			{
				m_numberOfCqichEnhancedAllocIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapCqichEnhancedAllocIe> CqichEnhancedAllocIeList
		{
			get
			{
				if(m_cqichEnhancedAllocIeList == null)
				{
					m_cqichEnhancedAllocIeList = new ReadOnlyCollection<IeUlMapCqichEnhancedAllocIe>(new List<IeUlMapCqichEnhancedAllocIe>());
				}
				return(m_cqichEnhancedAllocIeList);
			}
			internal set
			{
				m_cqichEnhancedAllocIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfHoAnchorActiveIe
		{
			get
			{
				return(m_numberOfHoAnchorActiveIe);
			}
			internal set
			{
				m_numberOfHoAnchorActiveIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapHoAnchorActiveIe> HoAnchorActiveIeList
		{
			get
			{
				if(m_hoAnchorActiveIeList == null)
				{
					m_hoAnchorActiveIeList = new ReadOnlyCollection<IeUlMapHoAnchorActiveIe>(new List<IeUlMapHoAnchorActiveIe>());
				}
				return(m_hoAnchorActiveIeList);
			}
			internal set
			{
				m_hoAnchorActiveIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfHoActiveAnchorIe
		{
			get
			{
				return(m_numberOfHoActiveAnchorIe);
			}
			internal set
			{
				m_numberOfHoActiveAnchorIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapHoActiveAnchorIe> HoActiveAnchorIeList
		{
			get
			{
				if(m_hoActiveAnchorIeList == null)
				{
					m_hoActiveAnchorIeList = new ReadOnlyCollection<IeUlMapHoActiveAnchorIe>(new List<IeUlMapHoActiveAnchorIe>());
				}
				return(m_hoActiveAnchorIeList);
			}
			internal set
			{
				m_hoActiveAnchorIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfAnchorBsSwitchIe
		{
			get
			{
				return(m_numberOfAnchorBsSwitchIe);
			}
			internal set
			{
				m_numberOfAnchorBsSwitchIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapAnchorBsSwitchIe> AnchorBsSwitchIeList
		{
			get
			{
				if(m_anchorBsSwitchIeList == null)
				{
					m_anchorBsSwitchIeList = new ReadOnlyCollection<IeUlMapAnchorBsSwitchIe>(new List<IeUlMapAnchorBsSwitchIe>());
				}
				return(m_anchorBsSwitchIeList);
			}
			internal set
			{
				m_anchorBsSwitchIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfUlSoundingCmdIe
		{
			get
			{
				return(m_numberOfUlSoundingCmdIe);
			}
			internal set
			{
				m_numberOfUlSoundingCmdIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapUlSoundingCmdIe> UlSoundingCmdIeList
		{
			get
			{
				if(m_ulSoundingCmdIeList == null)
				{
					m_ulSoundingCmdIeList = new ReadOnlyCollection<IeUlMapUlSoundingCmdIe>(new List<IeUlMapUlSoundingCmdIe>());
				}
				return(m_ulSoundingCmdIeList);
			}
			internal set
			{
				m_ulSoundingCmdIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfMimoUlEnhancedIe
		{
			get
			{
				return(m_numberOfMimoUlEnhancedIe);
			}
			internal set
			{
				m_numberOfMimoUlEnhancedIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapMimoUlEnhancedIe> MimoUlEnhancedIeList
		{
			get
			{
				if(m_mimoUlEnhancedIeList == null)
				{
					m_mimoUlEnhancedIeList = new ReadOnlyCollection<IeUlMapMimoUlEnhancedIe>(new List<IeUlMapMimoUlEnhancedIe>());
				}
				return(m_mimoUlEnhancedIeList);
			}
			internal set
			{
				m_mimoUlEnhancedIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfHarqUlMapIe
		{
			get
			{
				return(m_numberOfHarqUlMapIe);
			}
			internal set
			{
				m_numberOfHarqUlMapIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapHarqUlMapIe> HarqUlMapIeList
		{
			get
			{
				if(m_harqUlMapIeList == null)
				{
					m_harqUlMapIeList = new ReadOnlyCollection<IeUlMapHarqUlMapIe>(new List<IeUlMapHarqUlMapIe>());
				}
				return(m_harqUlMapIeList);
			}
			internal set
			{
				m_harqUlMapIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfHarqAckchRegionIe
		{
			get
			{
				return(m_numberOfHarqAckchRegionIe);
			}
			internal set
			{
				m_numberOfHarqAckchRegionIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapHarqAckchRegionIe> HarqAckchRegionIeList
		{
			get
			{
				if(m_harqAckchRegionIeList == null)
				{
					m_harqAckchRegionIeList = new ReadOnlyCollection<IeUlMapHarqAckchRegionIe>(new List<IeUlMapHarqAckchRegionIe>());
				}
				return(m_harqAckchRegionIeList);
			}
			internal set
			{
				m_harqAckchRegionIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfAasSdmaUlIe
		{
			get
			{
				return(m_numberOfAasSdmaUlIe);
			}
			internal set
			{
				m_numberOfAasSdmaUlIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapAasSdmaUlIe> AasSdmaUlIeList
		{
			get
			{
				if(m_aasSdmaUlIeList == null)
				{
					m_aasSdmaUlIeList = new ReadOnlyCollection<IeUlMapAasSdmaUlIe>(new List<IeUlMapAasSdmaUlIe>());
				}
				return(m_aasSdmaUlIeList);
			}
			internal set
			{
				m_aasSdmaUlIeList = value;
			}
		}

		#endregion
		#region public data members
		public UInt16 numberOfFeedbackPollingIe
		{
			get
			{
				return(m_numberOfFeedbackPollingIe);
			}
			internal set
			{
				m_numberOfFeedbackPollingIe = value;
			}
		}

		#endregion
		#region public data members
		public ReadOnlyCollection<IeUlMapFeedbackPollingIe> FeedbackPollingIeList
		{
			get
			{
				if(m_feedbackPollingIeList == null)
				{
					m_feedbackPollingIeList = new ReadOnlyCollection<IeUlMapFeedbackPollingIe>(new List<IeUlMapFeedbackPollingIe>());
				}
				return(m_feedbackPollingIeList);
			}
			internal set
			{
				m_feedbackPollingIeList = value;
			}
		}

		#endregion
		#region Public Functions
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UcdCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			AllocationStartTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			numberOfBurstProfileIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapBurstProfileIe> burstProfileIes = new List<IeUlMapBurstProfileIe>(numberOfBurstProfileIe < UInt16.MaxValue ? numberOfBurstProfileIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfBurstProfileIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapBurstProfileIe burstProfileIe = new IeUlMapBurstProfileIe();
				burstProfileIe.Decode(frame, cursor, context);
				burstProfileIes.Add(burstProfileIe);
			}
			BurstProfileIeList = new ReadOnlyCollection<IeUlMapBurstProfileIe>(burstProfileIes);
			numberOfCdmaBwReqRangIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapCdmaBwReqRangIe> cdmaBwReqRangIes = new List<IeUlMapCdmaBwReqRangIe>(numberOfCdmaBwReqRangIe < UInt16.MaxValue ? numberOfCdmaBwReqRangIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfCdmaBwReqRangIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapCdmaBwReqRangIe cdmaBwReqRangIe = new IeUlMapCdmaBwReqRangIe();
				cdmaBwReqRangIe.Decode(frame, cursor, context);
				cdmaBwReqRangIes.Add(cdmaBwReqRangIe);
			}
			CdmaBwReqRangIeList = new ReadOnlyCollection<IeUlMapCdmaBwReqRangIe>(cdmaBwReqRangIes);
			numberOfPaprZoneAllocIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapPaprZoneAllocIe> paprZoneAllocIes = new List<IeUlMapPaprZoneAllocIe>(numberOfPaprZoneAllocIe < UInt16.MaxValue ? numberOfPaprZoneAllocIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfPaprZoneAllocIe); ++i)
			{
				IeUlMapPaprZoneAllocIe paprZoneAllocIe = new IeUlMapPaprZoneAllocIe();
				paprZoneAllocIe.Decode(frame, cursor, context);
				paprZoneAllocIes.Add(paprZoneAllocIe);
			}
			PaprZoneAllocIeList = new ReadOnlyCollection<IeUlMapPaprZoneAllocIe>(paprZoneAllocIes);
			numberOfCdmaAllocationIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapCdmaAllocationIe> cdmaAllocationIes = new List<IeUlMapCdmaAllocationIe>(numberOfCdmaAllocationIe < UInt16.MaxValue ? numberOfCdmaAllocationIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfCdmaAllocationIe); ++i)
			{
				IeUlMapCdmaAllocationIe cdmaAllocationIe = new IeUlMapCdmaAllocationIe();
				cdmaAllocationIe.Decode(frame, cursor, context);
				cdmaAllocationIes.Add(cdmaAllocationIe);
			}
			CdmaAllocationIeList = new ReadOnlyCollection<IeUlMapCdmaAllocationIe>(cdmaAllocationIes);
			numberOfFastFdbkAllocIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapFastFdbkAllocIe> fastFdbkAllocIes = new List<IeUlMapFastFdbkAllocIe>(numberOfFastFdbkAllocIe < UInt16.MaxValue ? numberOfFastFdbkAllocIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfFastFdbkAllocIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfFastFdbkAllocIe); ++i)
			{
				IeUlMapFastFdbkAllocIe fastFdbkAllocIe = new IeUlMapFastFdbkAllocIe();
				fastFdbkAllocIe.Decode(frame, cursor, context);
				fastFdbkAllocIes.Add(fastFdbkAllocIe);
			}
			FastFdbkAllocIeList = new ReadOnlyCollection<IeUlMapFastFdbkAllocIe>(fastFdbkAllocIes);
			numberOfPowerControlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapPowerControlIe> powerControlIes = new List<IeUlMapPowerControlIe>(numberOfPowerControlIe < UInt16.MaxValue ? numberOfPowerControlIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfPowerControlIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfPowerControlIe); ++i)
			{
				IeUlMapPowerControlIe powerControlIe = new IeUlMapPowerControlIe();
				powerControlIe.Decode(frame, cursor, context);
				powerControlIes.Add(powerControlIe);
			}
			PowerControlIeList = new ReadOnlyCollection<IeUlMapPowerControlIe>(powerControlIes);
			numberOfMiniSubchanAllocIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapMiniSubchanAllocIe> miniSubchanAllocIes = new List<IeUlMapMiniSubchanAllocIe>(numberOfMiniSubchanAllocIe < UInt16.MaxValue ? numberOfMiniSubchanAllocIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfMiniSubchanAllocIe); ++i)
			{
				IeUlMapMiniSubchanAllocIe miniSubchanAllocIe = new IeUlMapMiniSubchanAllocIe();
				miniSubchanAllocIe.Decode(frame, cursor, context);
				miniSubchanAllocIes.Add(miniSubchanAllocIe);
			}
			MiniSubchanAllocIeList = new ReadOnlyCollection<IeUlMapMiniSubchanAllocIe>(miniSubchanAllocIes);
			numberOfAasUlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapAasUlIe> aasUlIes = new List<IeUlMapAasUlIe>(numberOfAasUlIe < UInt16.MaxValue ? numberOfAasUlIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfAasUlIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapAasUlIe aasUlIe = new IeUlMapAasUlIe();
				aasUlIe.Decode(frame, cursor, context);
				aasUlIes.Add(aasUlIe);
			}
			AasUlIeList = new ReadOnlyCollection<IeUlMapAasUlIe>(aasUlIes);
			numberOfCqichAllocIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapCqichAllocIe> cqichAllocIes = new List<IeUlMapCqichAllocIe>(numberOfCqichAllocIe < UInt16.MaxValue ? numberOfCqichAllocIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfCqichAllocIe); ++i)
			{
				IeUlMapCqichAllocIe cqichAllocIe = new IeUlMapCqichAllocIe();
				cqichAllocIe.Decode(frame, cursor, context);
				cqichAllocIes.Add(cqichAllocIe);
			}
			CqichAllocIeList = new ReadOnlyCollection<IeUlMapCqichAllocIe>(cqichAllocIes);
			numberOfUlZoneIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapUlZoneIe> ulZoneIes = new List<IeUlMapUlZoneIe>(numberOfUlZoneIe < UInt16.MaxValue ? numberOfUlZoneIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfUlZoneIe); ++i)
			{
				IeUlMapUlZoneIe ulZoneIe = new IeUlMapUlZoneIe();
				ulZoneIe.Decode(frame, cursor, context);
				ulZoneIes.Add(ulZoneIe);
			}
			UlZoneIeList = new ReadOnlyCollection<IeUlMapUlZoneIe>(ulZoneIes);
			numberOfPhymodUlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapPhymodUlIe> phymodUlIes = new List<IeUlMapPhymodUlIe>(numberOfPhymodUlIe < UInt16.MaxValue ? numberOfPhymodUlIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfPhymodUlIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfPhymodUlIe); ++i)
			{
				IeUlMapPhymodUlIe phymodUlIe = new IeUlMapPhymodUlIe();
				phymodUlIe.Decode(frame, cursor, context);
				phymodUlIes.Add(phymodUlIe);
			}
			PhymodUlIeList = new ReadOnlyCollection<IeUlMapPhymodUlIe>(phymodUlIes);
			numberOfMimoUlBasicIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapMimoUlBasicIe> mimoUlBasicIes = new List<IeUlMapMimoUlBasicIe>(numberOfMimoUlBasicIe < UInt16.MaxValue ? numberOfMimoUlBasicIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfMimoUlBasicIe); ++i)
			{
				IeUlMapMimoUlBasicIe mimoUlBasicIe = new IeUlMapMimoUlBasicIe();
				mimoUlBasicIe.Decode(frame, cursor, context);
				mimoUlBasicIes.Add(mimoUlBasicIe);
			}
			MimoUlBasicIeList = new ReadOnlyCollection<IeUlMapMimoUlBasicIe>(mimoUlBasicIes);
			numberOfUlMapFastTrackingIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapFastTrackingIe> fastTrackingIes = new List<IeUlMapFastTrackingIe>(numberOfUlMapFastTrackingIe < UInt16.MaxValue ? numberOfUlMapFastTrackingIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfUlMapFastTrackingIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfUlMapFastTrackingIe); ++i)
			{
				IeUlMapFastTrackingIe fastTrackingIe = new IeUlMapFastTrackingIe();
				fastTrackingIe.Decode(frame, cursor, context);
				fastTrackingIes.Add(fastTrackingIe);
			}
			UlMapFastTrackingIeList = new ReadOnlyCollection<IeUlMapFastTrackingIe>(fastTrackingIes);
			numberOfUlPuscBurstAllocOtherSegIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapUlPuscBurstAllocOtherSegIe> ulPuscBurstAllocOtherSegIes = new List<IeUlMapUlPuscBurstAllocOtherSegIe>(numberOfUlPuscBurstAllocOtherSegIe < UInt16.MaxValue ? numberOfUlPuscBurstAllocOtherSegIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfUlPuscBurstAllocOtherSegIe); ++i)
			{
				IeUlMapUlPuscBurstAllocOtherSegIe ulPuscBurstAllocOtherSegIe = new IeUlMapUlPuscBurstAllocOtherSegIe();
				ulPuscBurstAllocOtherSegIe.Decode(frame, cursor, context);
				ulPuscBurstAllocOtherSegIes.Add(ulPuscBurstAllocOtherSegIe);
			}
			UlPuscBurstAllocOtherSegIeList = new ReadOnlyCollection<IeUlMapUlPuscBurstAllocOtherSegIe>(ulPuscBurstAllocOtherSegIes);
			numberOfFastRangingIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapFastRangingIe> fastRangingIes = new List<IeUlMapFastRangingIe>(numberOfFastRangingIe < UInt16.MaxValue ? numberOfFastRangingIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfFastRangingIe); ++i)
			{
				IeUlMapFastRangingIe fastRangingIe = new IeUlMapFastRangingIe();
				fastRangingIe.Decode(frame, cursor, context);
				fastRangingIes.Add(fastRangingIe);
			}
			FastRangingIeList = new ReadOnlyCollection<IeUlMapFastRangingIe>(fastRangingIes);
			numberOfUlAllocStartIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapUlAllocStartIe> ulAllocStartIes = new List<IeUlMapUlAllocStartIe>(numberOfUlAllocStartIe < UInt16.MaxValue ? numberOfUlAllocStartIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfUlAllocStartIe); ++i)
			{
				IeUlMapUlAllocStartIe ulAllocStartIe = new IeUlMapUlAllocStartIe();
				ulAllocStartIe.Decode(frame, cursor, context);
				ulAllocStartIes.Add(ulAllocStartIe);
			}
			UlAllocStartIeList = new ReadOnlyCollection<IeUlMapUlAllocStartIe>(ulAllocStartIes);
			numberOfCqichEnhancedAllocIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapCqichEnhancedAllocIe> cqichEnhancedAllocIes = new List<IeUlMapCqichEnhancedAllocIe>(numberOfCqichEnhancedAllocIe < UInt16.MaxValue ? numberOfCqichEnhancedAllocIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfCqichEnhancedAllocIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapCqichEnhancedAllocIe cqichEnhancedAllocIe = new IeUlMapCqichEnhancedAllocIe();
				cqichEnhancedAllocIe.Decode(frame, cursor, context);
				cqichEnhancedAllocIes.Add(cqichEnhancedAllocIe);
			}
			CqichEnhancedAllocIeList = new ReadOnlyCollection<IeUlMapCqichEnhancedAllocIe>(cqichEnhancedAllocIes);
			numberOfHoAnchorActiveIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapHoAnchorActiveIe> hoAnchorActiveIes = new List<IeUlMapHoAnchorActiveIe>(numberOfHoAnchorActiveIe < UInt16.MaxValue ? numberOfHoAnchorActiveIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfHoAnchorActiveIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapHoAnchorActiveIe hoAnchorActiveIe = new IeUlMapHoAnchorActiveIe();
				hoAnchorActiveIe.Decode(frame, cursor, context);
				hoAnchorActiveIes.Add(hoAnchorActiveIe);
			}
			HoAnchorActiveIeList = new ReadOnlyCollection<IeUlMapHoAnchorActiveIe>(hoAnchorActiveIes);
			numberOfHoActiveAnchorIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapHoActiveAnchorIe> hoActiveAnchorIes = new List<IeUlMapHoActiveAnchorIe>(numberOfHoActiveAnchorIe < UInt16.MaxValue ? numberOfHoActiveAnchorIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfHoActiveAnchorIe); ++i)
			{
				IeUlMapHoActiveAnchorIe hoActiveAnchorIe = new IeUlMapHoActiveAnchorIe();
				hoActiveAnchorIe.Decode(frame, cursor, context);
				hoActiveAnchorIes.Add(hoActiveAnchorIe);
			}
			HoActiveAnchorIeList = new ReadOnlyCollection<IeUlMapHoActiveAnchorIe>(hoActiveAnchorIes);
			numberOfAnchorBsSwitchIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapAnchorBsSwitchIe> anchorBsSwitchIes = new List<IeUlMapAnchorBsSwitchIe>(numberOfAnchorBsSwitchIe < UInt16.MaxValue ? numberOfAnchorBsSwitchIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfAnchorBsSwitchIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapAnchorBsSwitchIe anchorBsSwitchIe = new IeUlMapAnchorBsSwitchIe();
				anchorBsSwitchIe.Decode(frame, cursor, context);
				anchorBsSwitchIes.Add(anchorBsSwitchIe);
			}
			AnchorBsSwitchIeList = new ReadOnlyCollection<IeUlMapAnchorBsSwitchIe>(anchorBsSwitchIes);
			numberOfUlSoundingCmdIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapUlSoundingCmdIe> ulSoundingCmdIes = new List<IeUlMapUlSoundingCmdIe>(numberOfUlSoundingCmdIe < UInt16.MaxValue ? numberOfUlSoundingCmdIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfUlSoundingCmdIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfUlSoundingCmdIe); ++i)
			{
				IeUlMapUlSoundingCmdIe ulSoundingCmdIe = new IeUlMapUlSoundingCmdIe();
				ulSoundingCmdIe.Decode(frame, cursor, context);
				ulSoundingCmdIes.Add(ulSoundingCmdIe);
			}
			UlSoundingCmdIeList = new ReadOnlyCollection<IeUlMapUlSoundingCmdIe>(ulSoundingCmdIes);
			numberOfMimoUlEnhancedIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapMimoUlEnhancedIe> mimoUlEnhancedIes = new List<IeUlMapMimoUlEnhancedIe>(numberOfMimoUlEnhancedIe < UInt16.MaxValue ? numberOfMimoUlEnhancedIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfMimoUlEnhancedIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfMimoUlEnhancedIe); ++i)
			{
				IeUlMapMimoUlEnhancedIe mimoUlEnhancedIe = new IeUlMapMimoUlEnhancedIe();
				mimoUlEnhancedIe.Decode(frame, cursor, context);
				mimoUlEnhancedIes.Add(mimoUlEnhancedIe);
			}
			MimoUlEnhancedIeList = new ReadOnlyCollection<IeUlMapMimoUlEnhancedIe>(mimoUlEnhancedIes);
			numberOfHarqUlMapIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapHarqUlMapIe> harqUlMapIes = new List<IeUlMapHarqUlMapIe>(numberOfHarqUlMapIe < UInt16.MaxValue ? numberOfHarqUlMapIe : UInt16.MaxValue);
			for(int i = 0; (i < UInt16.MaxValue) && (i < numberOfHarqUlMapIe); ++i)
			{
				IeUlMapHarqUlMapIe harqUlMapIe = new IeUlMapHarqUlMapIe();
				harqUlMapIe.Decode(frame, cursor, context);
				harqUlMapIes.Add(harqUlMapIe);
			}
			HarqUlMapIeList = new ReadOnlyCollection<IeUlMapHarqUlMapIe>(harqUlMapIes);
			numberOfHarqAckchRegionIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapHarqAckchRegionIe> harqAckchRegionIes = new List<IeUlMapHarqAckchRegionIe>(numberOfHarqAckchRegionIe < UInt16.MaxValue ? numberOfHarqAckchRegionIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfHarqAckchRegionIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfHarqAckchRegionIe); ++i)
			{
				IeUlMapHarqAckchRegionIe harqAckchRegionIe = new IeUlMapHarqAckchRegionIe();
				harqAckchRegionIe.Decode(frame, cursor, context);
				harqAckchRegionIes.Add(harqAckchRegionIe);
			}
			HarqAckchRegionIeList = new ReadOnlyCollection<IeUlMapHarqAckchRegionIe>(harqAckchRegionIes);
			numberOfAasSdmaUlIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapAasSdmaUlIe> aasSdmaUlIes = new List<IeUlMapAasSdmaUlIe>(numberOfAasSdmaUlIe < UInt16.MaxValue ? numberOfAasSdmaUlIe : UInt16.MaxValue);
			for(int i = 0; i < (numberOfAasSdmaUlIe >= UInt16.MaxValue ? UInt16.MaxValue : numberOfAasSdmaUlIe); ++i)
			{
				IeUlMapAasSdmaUlIe aasSdmaUlIe = new IeUlMapAasSdmaUlIe();
				aasSdmaUlIe.Decode(frame, cursor, context);
				aasSdmaUlIes.Add(aasSdmaUlIe);
			}
			AasSdmaUlIeList = new ReadOnlyCollection<IeUlMapAasSdmaUlIe>(aasSdmaUlIes);
			numberOfFeedbackPollingIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeUlMapFeedbackPollingIe> feedbackPollingIes = new List<IeUlMapFeedbackPollingIe>(numberOfFeedbackPollingIe < UInt16.MaxValue ? numberOfFeedbackPollingIe : UInt16.MaxValue);
			for(int i = 0; (i < numberOfFeedbackPollingIe) && (i < UInt16.MaxValue); ++i)
			{
				IeUlMapFeedbackPollingIe feedbackPollingIe = new IeUlMapFeedbackPollingIe();
				feedbackPollingIe.Decode(frame, cursor, context);
				feedbackPollingIes.Add(feedbackPollingIe);
			}
			FeedbackPollingIeList = new ReadOnlyCollection<IeUlMapFeedbackPollingIe>(feedbackPollingIes);
		}

		#endregion

	}
}
