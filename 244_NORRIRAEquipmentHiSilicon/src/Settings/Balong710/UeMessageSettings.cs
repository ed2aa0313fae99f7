/*
 * Holds one user-scoped LogState per UE message request, stored through
 * PersistentSettingsProvider, and turns those values into request frames. Each property reads and
 * writes its value through the base class's string indexer, keyed by its own name, so the class
 * declares no fields of its own. The attributes place every property under the localized
 * "UeMessage" category, take display names and descriptions from Resources, and show values
 * through EnumDescriptionConverter. Each read of Requests builds a new collection that pairs each
 * of the nineteen settings with one UeMessageRequestId710 value and a numeric argument of 0 or
 * 1000. Serialization passes straight through to the base class.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Properties;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Security;
using System.ComponentModel;

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

	/// <summary>
	/// Contains configuration settings for UE message requests.
	/// </summary>
	[global::System.Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class UeMessageSettings : LogCategorySettings
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="UeMessageSettings"/> class
        /// </summary>
        public UeMessageSettings()
        {

        }

		/// <summary>
		/// Initializes a new instance of the <see cref="UeMessageSettings"/> class with the specified instance identity.
		/// </summary>
		/// <param name="instanceIdentity">Identifies a specific settings instance.</param>
		public UeMessageSettings(string instanceIdentity) : base(instanceIdentity)
		{
		}

		/// <summary>
		/// Gets or sets the configuration for 1214:NAS_GUTI_INFO_REQ
		/// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdNasGutiInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdNasGutiInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdNasGutiInfoReq
        {
          // The getter casts whatever the base indexer holds under "DtCmdIdNasGutiInfoReq" to
          // LogState, so a stored object of another type makes the read fail instead of falling
          // back to a default. The key string equals the property name, and the getter and setter
          // must use exactly the same string, or a written value would never be read back.
          // Requests reads this value and pairs it with NAS_GUTI_INFO_REQ and the argument 0.
          get { return (LogState)this["DtCmdIdNasGutiInfoReq"]; }           
            // Setting only updates the base store. The change reaches request frames only through
            // later reads of Requests, because frames already built hold the value they were
            // given.
            set { this["DtCmdIdNasGutiInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1201:RRC_PROTOCOL_STATE_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdRrcProtocolStateReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdRrcProtocolStateReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdRrcProtocolStateReq
        {
          // In Requests this setting is paired with LRRC_CONNECTED_MODE_PROTOCOL_STATE_INFO_REQ,
          // an ID not spelled like the property. The pairing comes only from the line in Requests,
          // so renaming either side does not change which request it drives. It uses the argument
          // 0.
          get { return (LogState)this["DtCmdIdRrcProtocolStateReq"]; }          
            // Same key as the getter; a change to one key string has to be made to the other as
            // well.
            set { this["DtCmdIdRrcProtocolStateReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1203:SYS_UE_CAP_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdSysUeCapReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdSysUeCapReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdSysUeCapReq
        {
          // Feeds SYS_UE_CAP_INFO_REQ with the argument 0 in Requests.
          get { return (LogState)this["DtCmdIdSysUeCapReq"]; }           
            set { this["DtCmdIdSysUeCapReq"] = value; }
        }
        
        /// <summary>
        /// Gets or sets the configuration for 1204:RRC_AC_BARRING_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdRrcAcBarringInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdRrcAcBarringInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdRrcAcBarringInfoReq
        {          
            // Feeds RRC_CONNECTED_MODE_BARRING_INFO_REQ. It is one of the five requests built with
            // 1000 rather than 0.
            get { return (LogState)this["DtCmdIdRrcAcBarringInfoReq"]; }          
            set { this["DtCmdIdRrcAcBarringInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1259:UE_L2_THROUGHPUT_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeL2ThroughputReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeL2ThroughputReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeL2ThroughputReq
        {
          // Feeds LTE_L2_THROUGHPUT_INFO_REQ, which is built with 1000 in Requests.
          get { return (LogState)this["DtCmdIdUeL2ThroughputReq"]; }          
            set { this["DtCmdIdUeL2ThroughputReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1261:UE_RA_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeRaInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeRaInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeRaInfoReq
        {
          // Feeds LTE_RA_INFO_REQ with 0. Next to it, LTE_RB_INFO_REQ uses 1000, so the argument
          // is chosen per request line and not per group of related settings.
          get { return (LogState)this["DtCmdIdUeRaInfoReq"]; }           
            set { this["DtCmdIdUeRaInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1262:UE_RB_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeRbInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeRbInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeRbInfoReq
        {
          // Feeds LTE_RB_INFO_REQ with 1000.
          get { return (LogState)this["DtCmdIdUeRbInfoReq"]; }           
            set { this["DtCmdIdUeRbInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1265:UE_LTE_DRX_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeLteDrxInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeLteDrxInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeLteDrxInfoReq
        {
          // Feeds LTE_DRX_INFO_REQ with 0.
          get { return (LogState)this["DtCmdIdUeLteDrxInfoReq"]; }           
            set { this["DtCmdIdUeLteDrxInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1273:UE_LRRC_CSEL_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeLrrcCselInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeLrrcCselInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeLrrcCselInfoReq
        {
          // Feeds LRRC_CSEL_INFO_REQ with 0.
          get { return (LogState)this["DtCmdIdUeLrrcCselInfoReq"]; }             
            set { this["DtCmdIdUeLrrcCselInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1278:UE_CONTENT_TMR_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeContentTmrReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeContentTmrReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeContentTmrReq
        {
          // Feeds CONTENT_IRAT_TRIGGER_TIME_INFO_REQ with 0. The property name and the request ID
          // share no words, so the link between them is recorded only in Requests.
          get { return (LogState)this["DtCmdIdUeContentTmrReq"]; }             
            set { this["DtCmdIdUeContentTmrReq"] = value; }
        }
 
        /// <summary>
        /// Gets or sets the configuration for 1287:UE_SR_STATUS_REQ_INFO
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeSrStatusReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeSrStatusReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeSrStatusReq
        { 
            // Feeds STATUS_SR_STATUS_INFO_REQ, which is built with 1000.
            get { return (LogState)this["DtCmdIdUeSrStatusReq"]; }           
            set { this["DtCmdIdUeSrStatusReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1295:SYS_UE_IMSI_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdSysUeImsiReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdSysUeImsiReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdSysUeImsiReq
        {
          // Feeds NAS_IMSI_INFO_REQ with 0.
          get { return (LogState)this["DtCmdIdSysUeImsiReq"]; }           
            set { this["DtCmdIdSysUeImsiReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1299:SYS_UE_NAS_EMM_STATE_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdSysUeNasEmmStateReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdSysUeNasEmmStateReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdSysUeNasEmmStateReq
        {
          // Feeds NAS_EMM_STATE_REQ with 0.
          get { return (LogState)this["DtCmdIdSysUeNasEmmStateReq"]; }          
            set { this["DtCmdIdSysUeNasEmmStateReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1195:SYS_UE_NAS_PDP_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdSysUeNasPdpInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdSysUeNasPdpInfoReqDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdSysUeNasPdpInfoReq
        {
          // Feeds NAS_PDP_INFO_REQ with 0. Its description key is the property name plus
          // "Description", while the other properties add "InfoDescription". Each key must match
          // its resource entry exactly, so the two forms cannot be made uniform without also
          // renaming the resource.
          get { return (LogState)this["DtCmdIdSysUeNasPdpInfoReq"]; }           
            set { this["DtCmdIdSysUeNasPdpInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for LRRC_SERVING_CELL_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdLrrcServingCellInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdLrrcServingCellInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdLrrcServingCellInfoReq
        {
          // Feeds LRRC_IDLE_MODE_SERVING_CELL_INFO_REQ with 0.
          get { return (LogState)this["DtCmdIdLrrcServingCellInfoReq"]; }           
            set { this["DtCmdIdLrrcServingCellInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1800:UE_TDS_BASIC_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeTdsBasicInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeTdsBasicInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeTdsBasicInfoReq
        {
          // Feeds TDS_BASIC_INFO_REQ with 0.
          get { return (LogState)this["DtCmdIdUeTdsBasicInfoReq"]; }           
            set { this["DtCmdIdUeTdsBasicInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1825:UE_TDS_THROUGHPUT_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeTdsThroughputInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeTdsThroughputInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeTdsThroughputInfoReq
        {
          // Feeds TDS_THROUGHPUT_INFO_REQ. Among the TDS requests it is the only one built with
          // 1000.
          get { return (LogState)this["DtCmdIdUeTdsThroughputInfoReq"]; }           
            set { this["DtCmdIdUeTdsThroughputInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1806:UE_TDS_CELL_SEL_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeTdsCellSelInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeTdsCellSelInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeTdsCellSelInfoReq
        {
          // Feeds TDS_CELL_SEL_INFO_REQ with 0.
          get { return (LogState)this["DtCmdIdUeTdsCellSelInfoReq"]; }           
            set { this["DtCmdIdUeTdsCellSelInfoReq"] = value; }
        }

        /// <summary>
        /// Gets or sets the configuration for 1799:UE_TDS_RADIO_ACC_CAP_INFO_REQ
        /// </summary>
        [LocalizedCategory("UeMessage", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DtCmdIdUeTdsRadioAccCapInfoReqDisplayName", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [LocalizedDescription("DtCmdIdUeTdsRadioAccCapInfoReqInfoDescription", typeof(global::NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState DtCmdIdUeTdsRadioAccCapInfoReq
        {
          // Feeds TDS_RADIO_ACC_CAP_INFO_REQ with 0. It is the last property and also the last
          // frame added in Requests.
          get { return (LogState)this["DtCmdIdUeTdsRadioAccCapInfoReq"]; }           
            set { this["DtCmdIdUeTdsRadioAccCapInfoReq"] = value; }            
        }

		/// <summary>
		/// Gets a <see cref="Frames.GenericUeMessageRequest"/> for each setting
		/// </summary>
		public override Collection<HiSiliconRequestFrame> Requests
        {
			// Each read builds and returns a new collection from the settings' current values, so
			// nothing is cached. A caller holding an earlier result sees setting changes only by
			// reading Requests again, and changing the returned collection does not touch the
			// settings. Frames are added in the same order as the properties are declared.
			get
			{
                // A fresh collection per call, so two reads never share one instance.
                Collection<HiSiliconRequestFrame> requests = new Collection<HiSiliconRequestFrame>();

                // Every setting produces a frame whatever its LogState, because this getter
                // filters nothing. The state goes in through its Value() call, and the third
                // argument is a fixed literal per line, not a setting.
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.NAS_GUTI_INFO_REQ, DtCmdIdNasGutiInfoReq.Value(), 0));                
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LRRC_CONNECTED_MODE_PROTOCOL_STATE_INFO_REQ, DtCmdIdRrcProtocolStateReq.Value(), 0));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.SYS_UE_CAP_INFO_REQ, DtCmdIdSysUeCapReq.Value(), 0));
                // First entry with 1000. The barring, L2 throughput, RB, SR status and TDS
                // throughput entries pass 1000; the other fourteen pass 0.
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.RRC_CONNECTED_MODE_BARRING_INFO_REQ, DtCmdIdRrcAcBarringInfoReq.Value(), 1000));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LTE_L2_THROUGHPUT_INFO_REQ, DtCmdIdUeL2ThroughputReq.Value(), 1000));                
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LTE_RA_INFO_REQ, DtCmdIdUeRaInfoReq.Value(), 0));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LTE_RB_INFO_REQ, DtCmdIdUeRbInfoReq.Value(), 1000));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LTE_DRX_INFO_REQ, DtCmdIdUeLteDrxInfoReq.Value(), 0));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LRRC_CSEL_INFO_REQ, DtCmdIdUeLrrcCselInfoReq.Value(), 0));
                // The request ID here differs from the property name, so a new setting needs its
                // own line added here to produce a frame.
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.CONTENT_IRAT_TRIGGER_TIME_INFO_REQ, DtCmdIdUeContentTmrReq.Value(), 0));                
				requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.STATUS_SR_STATUS_INFO_REQ, DtCmdIdUeSrStatusReq.Value(), 1000));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.NAS_IMSI_INFO_REQ, DtCmdIdSysUeImsiReq.Value(), 0));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.NAS_EMM_STATE_REQ, DtCmdIdSysUeNasEmmStateReq.Value(), 0));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.NAS_PDP_INFO_REQ, DtCmdIdSysUeNasPdpInfoReq.Value(), 0));
                // Paired with the idle-mode serving cell ID; the property summary gives no numeric
                // prefix for this request, unlike its neighbours.
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.LRRC_IDLE_MODE_SERVING_CELL_INFO_REQ, DtCmdIdLrrcServingCellInfoReq.Value(), 0));                                
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.TDS_BASIC_INFO_REQ, DtCmdIdUeTdsBasicInfoReq.Value(), 0));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.TDS_THROUGHPUT_INFO_REQ, DtCmdIdUeTdsThroughputInfoReq.Value(), 1000));
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.TDS_CELL_SEL_INFO_REQ, DtCmdIdUeTdsCellSelInfoReq.Value(), 0));                
                requests.Add(new GenericUeMessageRequest(UeMessageRequestId710.TDS_RADIO_ACC_CAP_INFO_REQ, DtCmdIdUeTdsRadioAccCapInfoReq.Value(), 0));
                // Returns nineteen frames, one per property, each built from the values read
                // during this call.
                return requests;
			}
		}

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Returns an empty string instead of the type name that object.ToString would give, so
            // any display or log that renders this instance as text shows nothing for it.
            return string.Empty;
        }

        #region ISerializable
        /// <summary>
        /// Initializes a new instance of the <see cref="UeMessageSettings"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected UeMessageSettings(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }

        /// <summary>
        /// Populates a <see cref="SerializationInfo"/> with the data needed to serialize this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The class declares no fields, so the base data is all there is to serialize. This
            // call stays paired with the protected constructor, which hands the same
            // SerializationInfo back to the base class on deserialization.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
