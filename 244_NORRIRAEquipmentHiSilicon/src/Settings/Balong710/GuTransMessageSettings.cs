/*
 * Stores per-user LogState choices for a set of GU trace messages and turns them into HiSilicon
 * request frames. Each property reads and writes the base class's named value store, using its own
 * property name as the key. Its attributes place it in a property grid under one localized
 * category. Requests reads the settings each time it is evaluated, narrows each LogState to a byte
 * and builds a new list of frames in a fixed order. It also adds four frames that depend on no
 * setting. Binary serialization is passed straight through to the base class.
 */
namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    using System;
    using System.Collections.ObjectModel;
    using System.Configuration;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Security;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.HiSilicon.Frames;
    using idt = NORRIRA.ZalleRa.Shared.UeCommandRequestId710;
    using idf = NORRIRA.ZalleRa.Shared.UeCommandRequestFreqIndex710;

    /// <summary>
    /// The settings infrastructure loads and saves the user-scoped properties below through
    /// PersistentSettingsProvider. Serializable permits binary serialization of the object, which
    /// pairs with the protected serialization constructor and GetObjectData override near the end
    /// of the class.
    /// </summary>
    [SettingsProvider (typeof(PersistentSettingsProvider))]
    [Serializable]
    public class GuTransMessageSettings : LogCategorySettings
    {
        /// <summary>
        /// Adds nothing to the base constructor, so every stored value starts from whatever the
        /// base and the provider supply.
        /// </summary>
        public GuTransMessageSettings ()
            : base ()
        {            
        }

        /// <summary>
        /// Forwards the identity string unchanged to the base constructor, which decides how it
        /// affects where the values are kept.
        /// </summary>
        public GuTransMessageSettings (string instanceIdentity)
            : base (instanceIdentity)
        {
        }

        /// <summary>
        /// GU WAS OTA消息请求
        /// </summary>>
        [LocalizedDisplayName("GuWasOtaReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuWasOtaReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuWasOtaReq
        {
            // The value is fetched from the base indexer under the key "GuWasOtaReq" and unboxed
            // to LogState. Whatever is stored under that name must therefore be a boxed LogState
            // or its underlying integer type, or the cast throws. Because nameof supplies the key,
            // renaming the property also renames the stored setting, so values saved under the old
            // name are no longer found.
            get
            {
                return (LogState) this[nameof(this.GuWasOtaReq)];
            }
            // Boxes the new value under the same key the getter reads. Frames already returned by
            // Requests keep the byte they were built with; only the next evaluation of Requests
            // picks up the change.
            set
            {
                this[nameof(this.GuWasOtaReq)] = value;
            }
        }

        /// <summary>
        /// GU NAS OTA消息请求
        /// </summary>
        [LocalizedDisplayName("GuNasOtaReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuNasOtaReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuNasOtaReq
        {
            // Requests sends this value as the state byte of a GuOtaInfoRequest for
            // GSM_NAS_INTERFACE_MESSAGE_REQ, alongside the WAS and GAS OTA frames built the same
            // way.
            get
            {
                return (LogState) this[nameof(this.GuNasOtaReq)];
            }
            set
            {
                this[nameof(this.GuNasOtaReq)] = value;
            }
        }

        /// <summary>
        /// GU GAS OTA消息请求
        /// </summary>
        [LocalizedDisplayName("GuGasOtaReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGasOtaReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGasOtaReq
        {
            // Read by Requests for the third GuOtaInfoRequest, the one built from the
            // GSM_GAS_INTERFACE_MESSAGE_REQ member cast to the request-id enum.
            get
            {
                return (LogState) this[nameof(this.GuGasOtaReq)];
            }
            set
            {
                this[nameof(this.GuGasOtaReq)] = value;
            }
        }

        /// <summary>
        /// GU RRC状态请求
        /// </summary>
        [LocalizedDisplayName("GuRrcStateReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuRrcStateReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuRrcStateReq
        {
            // Feeds the GSM_RRC_INTERFACE_REQ frame. That frame and the cell-change frame are the
            // only ones here passing 1 and 0 as the last two arguments.
            get
            {
                return (LogState) this[nameof(this.GuRrcStateReq)];
            }
            set
            {
                this[nameof(this.GuRrcStateReq)] = value;
            }
        }
        
        /// <summary>
        /// GU UE WAS小区改变请求
        /// </summary>
        [LocalizedDisplayName("GuUeWasCellChgReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeWasCellChgReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeWasCellChgReq
        {
            // Becomes the state byte of the GU_UE_WAS_CELL_CHG_REQ frame, built with trailing
            // arguments 1 and 0 like the RRC state frame.
            get
            {
                return (LogState) this[nameof(this.GuUeWasCellChgReq)];
            }
            set
            {
                this[nameof(this.GuUeWasCellChgReq)] = value;
            }
        }
        
        /// <summary>
        /// GU_WAS_OM_CELL_INFO
        /// </summary>
        [LocalizedDisplayName("GuWasOmCellInfoReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuWasOmCellInfoReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState WasOmCellInfoReq
        {
            // The key here is "WasOmCellInfoReq", without the Gu prefix its resource keys carry.
            // Stored values must therefore live under this shorter name. Omitting "this." inside
            // nameof yields the same string.
            get
            {
                // Requests uses this value for GU_UE_WAS_OM_CELL_INFO_REQ and passes 2 and 500
                // after it. It is the only frame here with 2 as the third argument.
                return (LogState) this[nameof (WasOmCellInfoReq)];
            }
            set
            {
                this[nameof (WasOmCellInfoReq)] = value;
            }
        }

        /// <summary>
        /// GU WAS OM GN CELL INFO消息请求
        /// </summary>
        [LocalizedDisplayName("GuOmWasGNcellInfoReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuOmWasGNcellInfoReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [ReadOnly(true)]
        [UserScopedSetting]
        public LogState OmWasGNcellInfoReq
        {
            // ReadOnly(true) on this property makes a property grid show it without letting the
            // user edit it. Code can still assign it through the setter below.
            get
            {
                return (LogState)this[nameof(this.OmWasGNcellInfoReq)];
            }
            // Writes under "OmWasGNcellInfoReq", the same key the getter reads, so a value set in
            // code survives a save and load through the provider.
            set
            {
                this[nameof(this.OmWasGNcellInfoReq)] = value;
            }
        }
        
        /// <summary>
        /// GU UE小区参数请求
        /// </summary>
        [LocalizedDisplayName("GuUeCellParamReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeCellParamReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeCellParamReq
        {
            // Requests sends this value for GU_UE_CELL_PARAM_REQ with trailing arguments 0 and
            // 500, the pair most frames in the list use.
            get
            {
                return (LogState) this[nameof(this.GuUeCellParamReq)];
            }
            set
            {
                this[nameof(this.GuUeCellParamReq)] = value;
            }
        }

        /// <summary>
        /// Feeds the GU_UE_RADIO_PARAMETER_REQ frame in Requests. Like its neighbours, it is
        /// user-scoped, shown in the GuTransMessage category and stored under its own property
        /// name.
        /// </summary>
        [LocalizedDisplayName("GuUeRadioParameterReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeRadioParameterReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeRadioParameterReq
        {
            get
            {
                // The unboxing cast means a stored value of a different enum type would throw here
                // rather than be converted.
                return (LogState)this[nameof(this.GuUeRadioParameterReq)];
            }
            set
            {
                this[nameof(this.GuUeRadioParameterReq)] = value;
            }
        }
        
        /// <summary>
        /// GU UE 下行发射参数请求
        /// </summary>
        [LocalizedDisplayName("GuUeRadioParameterCsTxReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeRadioParameterCsTxReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeRadioParameterCsTxReq
        {
            // Becomes the state byte of GU_UE_RADIO_PARAMETER_CS_TX_REQ, sent with 0 and 500.
            get
            {
                return (LogState)this[nameof(this.GuUeRadioParameterCsTxReq)];
            }
            set
            {
                this[nameof(this.GuUeRadioParameterCsTxReq)] = value;
            }
        }

        /// <summary>
        /// GU_UE_WAS_MEAS_POURPOSE_REQ
        /// </summary>
        [LocalizedDisplayName("GuUeBaListReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuUeBaListReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeBaListReq
        {
            // Requests pairs this value with GU_UE_BA_LIST_REQ, taken from the frequency-index
            // enum and cast to the request-id enum.
            get
            {
                return (LogState) this[nameof (GuUeBaListReq)];
            }
            set
            {
                this[nameof (GuUeBaListReq)] = value;
            }
        }
        
        ///// <summary>
        ///// GU UE HSDPA链路统计请求
        ///// </summary>
        [LocalizedDisplayName("GuUeHsdpaLinkStatisticsReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeHsdpaLinkStatisticsReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeHsdpaLinkStatisticsReq
        {
            // Requests pairs this value with HSDPA_STATUS_REQ, taken directly from the request-id
            // enum rather than cast from the frequency-index enum.
            get
            {
                return (LogState)this[nameof(this.GuUeHsdpaLinkStatisticsReq)];
            }
            set
            {
                this[nameof(this.GuUeHsdpaLinkStatisticsReq)] = value;
            }
        }

        /// <summary>
        /// GU UE HSDPA译码统计请求
        /// </summary>
        [LocalizedDisplayName("GuUeHsdpaDecodingStatisticsReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeHsdpaDecodingStatisticsReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeHsdpaDecodingStatisticsReq
        {
            // Read for HSDPA_DECODING_STATISTICS_REQ, another id taken directly from the
            // request-id enum, with trailing arguments 0 and 500.
            get
            {
                return (LogState)this[nameof(this.GuUeHsdpaDecodingStatisticsReq)];
            }
            set
            {
                this[nameof(this.GuUeHsdpaDecodingStatisticsReq)] = value;
            }
        }

        /// <summary>
        /// GU UE HSUPA链路质量统计请求
        /// </summary>
        [LocalizedDisplayName("GuUeHsupaLinkQualityStatisticsReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeHsupaLinkQualityStatisticsReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeHsupaLinkQualityStatisticsReq
        {
            // Becomes the state byte of GU_UE_HSUPA_STATUS_REQ, cast from the frequency-index
            // enum.
            get
            {
                return (LogState)this[nameof(this.GuUeHsupaLinkQualityStatisticsReq)];
            }
            set
            {
                this[nameof(this.GuUeHsupaLinkQualityStatisticsReq)] = value;
            }
        }

        /// <summary>
        /// GU UE RLC速率请求
        /// </summary>
        [LocalizedDisplayName("GuUeRlcUlThroughputReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuUeRlcUlThroughputReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeRlcUlThroughputReq
        {
            // Requests sends this value for GU_UE_RLC_UL_THROUGHPUT_REQ with 0 and 1000 as the
            // last two arguments, unlike the 500 used by the HSDPA and HSUPA frames before it.
            get
            {
                return (LogState)this[nameof(this.GuUeRlcUlThroughputReq)];
            }
            set
            {
                this[nameof(this.GuUeRlcUlThroughputReq)] = value;
            }
        }
        
        /// <summary>
        /// GU SERVING NEIGHBOR CELLS
        /// </summary>
        [LocalizedDisplayName("GuGsmServingAndNeighborCellsRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGsmServingAndNeighborCellsRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGsmServingAndNeighborCellsRequest
        {
            // Requests maps this value to GU_UE_WAS_MEAS_RESULT_REQ, read directly from the
            // request-id enum, and not to an id derived from this property's name.
            get
            {
                return (LogState)this[nameof(this.GuGsmServingAndNeighborCellsRequest)];
            }
            set
            {
                this[nameof(this.GuGsmServingAndNeighborCellsRequest)] = value;
            }
        }
        
        /// <summary>
        /// GU_POWER_CONTROL_SIR_REQ
        /// </summary>
        [LocalizedDisplayName("GuPowerControlSIRReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuPowerControlSIRReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuPowerControlSIRReq
        {
            // Feeds GU_POWER_CONTROL_SIR_REQ. It is the first of three power-control frames added
            // back to back, each with 0 and 500.
            get
            {
                return (LogState) this[nameof (GuPowerControlSIRReq)];
            }
            set
            {
                this[nameof (GuPowerControlSIRReq)] = value;
            }
        }
        
        /// <summary>
        /// GuPowerControlPowerReq
        /// </summary>
        [LocalizedDisplayName("GuPowerControlPowerReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuPowerControlPowerReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuPowerControlPowerReq
        {
            // State byte for GU_POWER_CONTROL_POWER_REQ, added right after the SIR frame.
            get
            {
                return (LogState)this[nameof(this.GuPowerControlPowerReq)];
            }
            set
            {
                this[nameof(this.GuPowerControlPowerReq)] = value;
            }
        }

        /// <summary>
        /// GuPowerControlTPCReq
        /// </summary>
        [LocalizedDisplayName("GuPowerControlTPCReqDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuPowerControlTPCReqDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuPowerControlTPCReq
        {
            // State byte for GU_POWER_CONTROL_TPC_REQ, the last of the three power-control frames.
            get
            {
                return (LogState)this[nameof(this.GuPowerControlTPCReq)];
            }
            set
            {
                this[nameof(this.GuPowerControlTPCReq)] = value;
            }
        }
        
        /// <summary>
        /// GU GPRS SNDCP数据吞吐量上行请求
        /// </summary>
        [LocalizedDisplayName("GuGprsSndcpDataThroughputUplinkRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsSndcpDataThroughputUplinkRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsSndcpDataThroughputUplinkRequest
        {
            // Unlike most settings, this one is wrapped in a GuOtaMessageRequest for
            // GU_GPRS_SNDCP_THROUGHPUT_UL_REQ, with 0 and 500 after the state byte.
            get
            {
                return (LogState)this[nameof(this.GuGprsSndcpDataThroughputUplinkRequest)];
            }
            set
            {
                this[nameof(this.GuGprsSndcpDataThroughputUplinkRequest)] = value;
            }
        }

        /// <summary>
        /// GU GPRS SNDCP数据吞吐量下行请求
        /// </summary>
        [LocalizedDisplayName("GuGprsSndcpDataThroughputDownlinkRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsSndcpDataThroughputDownlinkRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsSndcpDataThroughputDownlinkRequest
        {
            // Read for the GuOtaMessageRequest built on GU_GPRS_SNDCP_THROUGHPUT_DL_REQ, added
            // straight after the uplink one.
            get
            {
                return (LogState)this[nameof(this.GuGprsSndcpDataThroughputDownlinkRequest)];
            }
            set
            {
                this[nameof(this.GuGprsSndcpDataThroughputDownlinkRequest)] = value;
            }
        }
        
        /// <summary>
        /// GU GPRS LLC数据吞吐量上行请求
        /// </summary>
        [LocalizedDisplayName("GuGprsLlcDataThroughputUplinkRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsLlcDataThroughputUplinkRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsLlcDataThroughputUplinkRequest
        {
            // Feeds the GuOtaMessageRequest for GU_GPRS_LLC_THROUGHPUT_UL_REQ.
            get
            {
                return (LogState)this[nameof(this.GuGprsLlcDataThroughputUplinkRequest)];
            }
            set
            {
                this[nameof(this.GuGprsLlcDataThroughputUplinkRequest)] = value;
            }
        }

        /// <summary>
        /// GU GPRS LLC数据吞吐量下行请求
        /// </summary>
        [LocalizedDisplayName("GuGprsLlcDataThroughputDownlinkRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsLlcDataThroughputDownlinkRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsLlcDataThroughputDownlinkRequest
        {
            // Feeds the GuOtaMessageRequest for GU_GPRS_LLC_THROUGHPUT_DL_REQ.
            get
            {
                return (LogState)this[nameof(this.GuGprsLlcDataThroughputDownlinkRequest)];
            }
            set
            {
                this[nameof(this.GuGprsLlcDataThroughputDownlinkRequest)] = value;
            }
        }

        /// <summary>
        /// GU GPRS RLC数据吞吐量上行请求
        /// </summary>
        [LocalizedDisplayName("GuGprsRlcDataThroughputUplinkRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsRlcDataThroughputUplinkRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsRlcDataThroughputUplinkRequest
        {
            // Feeds the GuOtaMessageRequest for GU_GPRS_RLC_THROUGHPUT_UL_REQ.
            get
            {
                return (LogState)this[nameof(this.GuGprsRlcDataThroughputUplinkRequest)];
            }
            set
            {
                this[nameof(this.GuGprsRlcDataThroughputUplinkRequest)] = value;
            }
        }

        /// <summary>
        /// GU GPRS RLC数据吞吐量下行请求
        /// </summary>
        [LocalizedDisplayName("GuGprsRlcDataThroughputDownlinkRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsRlcDataThroughputDownlinkRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsRlcDataThroughputDownlinkRequest
        {
            // Feeds GU_GPRS_RLC_THROUGHPUT_DL_REQ, the last of the six GuOtaMessageRequest frames,
            // which are added consecutively in uplink/downlink pairs.
            get
            {
                return (LogState)this[nameof(this.GuGprsRlcDataThroughputDownlinkRequest)];
            }
            set
            {
                this[nameof(this.GuGprsRlcDataThroughputDownlinkRequest)] = value;
            }
        }
        
        /// <summary>
        /// GU GPRS折线请求
        /// </summary>
        [LocalizedDisplayName("GuGprsLineChartTtfRequestDisplayName", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable(true)]
        [LocalizedDescription("GuGprsLineChartTtfRequestDescription", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GuTransMessage", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGprsLineChartTtfRequest
        {
            // Becomes the state byte of GU_GPRS_LINE_CHART_TTF_REQ, the final frame Requests adds,
            // sent with 0 and 1000.
            get
            {
                return (LogState)this[nameof(this.GuGprsLineChartTtfRequest)];
            }
            set
            {
                this[nameof(this.GuGprsLineChartTtfRequest)] = value;
            }
        }
        
        /// <summary>
        /// GU_RESERLECTION_PARAMETER_REQ
        /// </summary>
        [LocalizedDisplayName("GuReselectionParameterReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuReselectionParameterReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuReselectionParameterReq
        {
            // Requests sends this value for GU_RESERLECTION_PARAMETER_REQ. The enum member is
            // spelled that way, so a search for "RESELECTION" will not find it.
            get
            {
                return (LogState) this[nameof (GuReselectionParameterReq)];
            }
            set
            {
                this[nameof (GuReselectionParameterReq)] = value;
            }
        }
        
        /// <summary>
        /// GU_CHANNEL_PARAMETER_REQ
        /// </summary>
        [LocalizedDisplayName("GuChannelParameterReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuChannelParameterReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuChannelParameterReq
        {
            // Feeds GU_CHANNEL_PARAMETER_REQ with trailing arguments 0 and 500.
            get
            {
                return (LogState) this[nameof (GuChannelParameterReq)];
            }
            set
            {
                this[nameof (GuChannelParameterReq)] = value;
            }
        }
        
        /// <summary>
        /// GU_RACH_PARAMETER_REQ
        /// </summary>
        [LocalizedDisplayName("GuRachParameterReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuRachParameterReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuRachParameterReq
        {
            // Feeds GU_RACH_PARAMETER_REQ with trailing arguments 0 and 500.
            get
            {
                return (LogState) this[nameof (GuRachParameterReq)];
            }
            set
            {
                this[nameof (GuRachParameterReq)] = value;
            }
        }
        
        /// <summary>
        /// GU_HOPPING_PARAMETER_REQ
        /// </summary>
        [LocalizedDisplayName("GuHoppingParameterReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuHoppingParameterReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuHoppingParameterReq
        {
            // Feeds GU_HOPPING_PARAMETER_REQ with trailing arguments 0 and 500.
            get
            {
                return (LogState) this[nameof (GuHoppingParameterReq)];
            }
            set
            {
                this[nameof (GuHoppingParameterReq)] = value;
            }
        }
        
        /// <summary>
        /// GU CCCH信道参数请求
        /// </summary>
        [LocalizedDisplayName("GuCcchParameterReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuCcchParameterReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuCcchParameterReq
        {
            // Feeds GU_CCCH_PARAMETER_REQ with trailing arguments 0 and 500.
            get
            {
                return (LogState) this[nameof (GuCcchParameterReq)];
            }
            set
            {
                this[nameof (GuCcchParameterReq)] = value;
            }
        }
        
        /// <summary>
        /// GU 信道配置加密参数
        /// </summary>
        [LocalizedDisplayName("GuChannelParameterPSCipheringReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuChannelParameterPSCipheringReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuChannelParameterPSCipheringReq
        {
            // Requests sends this value for GU_CHANNEL_PARAMETER_PSCIPHERING_REQ with 60000 as the
            // fourth argument, the largest value passed to any frame in the list.
            get
            {
                return (LogState) this[nameof (GuChannelParameterPSCipheringReq)];
            }
            set
            {
                this[nameof (GuChannelParameterPSCipheringReq)] = value;
            }
        }
        
        /// <summary>
        /// GU_GPRS_TIMESLOTS_UL_NUMBER_REQ
        /// </summary>
        [LocalizedDisplayName("GuGPRSDataTimeslotsTTFNumberReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuGPRSDataTimeslotsTTFNumberReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGPRSDataTimeslotsTTFNumberReq
        {
            // Read for GU_GPRS_TIMESLOTS_UL_NUMBER_REQ, which is sent with 0 and 1000, while its
            // downlink counterpart uses 500.
            get
            {
                return (LogState) this[nameof (GuGPRSDataTimeslotsTTFNumberReq)];
            }
            set
            {
                this[nameof (GuGPRSDataTimeslotsTTFNumberReq)] = value;
            }
        }
        
        /// <summary>
        /// GU_GPRS_TIMESLOTS_DL_NUMBER_REQ
        /// </summary>
        [LocalizedDisplayName("GuGPRSDataTimeslotsTTFDLReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuGPRSDataTimeslotsTTFDLReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGPRSDataTimeslotsTTFDLReq
        {
            // Read for GU_GPRS_TIMESLOTS_DL_NUMBER_REQ, sent with 0 and 500.
            get
            {
                return (LogState) this[nameof (GuGPRSDataTimeslotsTTFDLReq)];
            }
            set
            {
                this[nameof (GuGPRSDataTimeslotsTTFDLReq)] = value;
            }
        }
        
        /// <summary>
        /// GU GPRS统计请求之GAS
        /// </summary>
        [LocalizedDisplayName("GuGPRSStatusGASMEASReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuGPRSStatusGASMEASReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGPRSStatusGASMEASReq
        {
            // Becomes the state byte of GU_GAS_MEAS_STATUS_REQ, sent with 0 and 1000.
            get
            {
                return (LogState) this[nameof (GuGPRSStatusGASMEASReq)];
            }
            set
            {
                this[nameof (GuGPRSStatusGASMEASReq)] = value;
            }
        }

        /// <summary>
        /// GU GPRS统计请求之TTF
        /// </summary>
        [LocalizedDisplayName("GuGPRSStatusTTFReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuGPRSStatusTTFReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGPRSStatusTTFReq
        {
            // Becomes the state byte of GU_GPRS_TTF_STATUS_REQ, sent with 0 and 1000.
            get
            {
                return (LogState) this[nameof (GuGPRSStatusTTFReq)];
            }
            set
            {
                this[nameof (GuGPRSStatusTTFReq)] = value;
            }
        }
        
        /// <summary>
        /// GU GAS状态请求
        /// </summary>
        [LocalizedDisplayName("GuGPRSStatusGASReqDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuGPRSStatusGASReqDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGPRSStatusGASReq
        {
            // Becomes the state byte of GU_GPRS_GSM_STATUS_REQ. It is the third consecutive status
            // frame using 0 and 1000.
            get
            {
                return (LogState) this[nameof (GuGPRSStatusGASReq)];
            }
            set
            {
                this[nameof (GuGPRSStatusGASReq)] = value;
            }
        }
        
        /// <summary>
        /// GU UE Radio参数下行发射参数请求
        /// </summary>
        [LocalizedDisplayName("GuUeRadioParameterDscRequestDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuUeRadioParameterDscRequestDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeRadioParameterDscRequest
        {
            // Feeds GU_UE_RADIO_PARAMETER_DSC_REQ with trailing arguments 0 and 500.
            get
            {
                return (LogState) this[nameof (GuUeRadioParameterDscRequest)];
            }
            set
            {
                this[nameof (GuUeRadioParameterDscRequest)] = value;
            }
        }

        /// <summary>
        /// GU_UE_RADIO_PARAMETER_CS_FER_REQ
        /// </summary>
        [LocalizedDisplayName("GuUeRadioParameterCsFerRequestDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuUeRadioParameterCsFerRequestDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuUeRadioParameterCsFerRequest
        {
            // Feeds GU_UE_RADIO_PARAMETER_CS_FER_REQ with trailing arguments 0 and 500.
            get
            {
                return (LogState) this[nameof (GuUeRadioParameterCsFerRequest)];
            }
            set
            {
                this[nameof (GuUeRadioParameterCsFerRequest)] = value;
            }
        }

        /// <summary>
        /// GU_GSM_CARRIER_INTERFERENCE_INFO_REQ
        /// </summary>
        [LocalizedDisplayName("GuGSMCarrierInterferenceRequestDisplayName", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [Browsable (true)]
        [LocalizedDescription ("GuGSMCarrierInterferenceRequestDescription", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [TypeConverter (typeof (EnumDescriptionConverter))]
        [LocalizedCategory ("GuTransMessage", typeof (NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        [UserScopedSetting]
        public LogState GuGSMCarrierInterferenceRequest
        {
            // Requests adds this value's frame, GU_GSM_CARRIER_INTERFERENCE_INFO_REQ, after the
            // two fixed GenericGuQueriedMessageRequest frames.
            get
            {
                return (LogState) this[nameof (GuGSMCarrierInterferenceRequest)];
            }
            set
            {
                this[nameof (GuGSMCarrierInterferenceRequest)] = value;
            }
        }
        
        #region INorriraSettings Members

        /// <summary>
        /// Builds the list of frames to send for this category. Each entry pairs a request id with
        /// the current state of one setting, or with fixed arguments where no setting applies.
        /// </summary>
        public override Collection<HiSiliconRequestFrame> Requests
        {
            // The collection is rebuilt on every read, so each caller receives new frame objects.
            // Settings are read at that moment, so two reads around a setter call can differ.
            get
            {
                // Entries are added in the order below, and that order is the order in which a
                // consumer iterating the collection meets the frames.
                var collection = new Collection<HiSiliconRequestFrame> ();
                // For ids written as (idt) idf.X, the member is taken from the frequency-index
                // enum and converted to the request-id enum by its numeric value. The two enums
                // must agree on that value. The (byte) cast narrows the LogState's numeric value,
                // so LogState values must fit in 0 to 255 to arrive unchanged.
                collection.Add (new GuOtaInfoRequest ((idt) idf.GSM_WAS_INTERFACE_MESSAGE_REQ, (byte) this.GuWasOtaReq));
                collection.Add (new GuOtaInfoRequest ((idt) idf.GSM_NAS_INTERFACE_MESSAGE_REQ, (byte) this.GuNasOtaReq));
                collection.Add (new GuOtaInfoRequest ((idt) idf.GSM_GAS_INTERFACE_MESSAGE_REQ, (byte) this.GuGasOtaReq));
                // The RRC state frame is built with 1 and 0 as its last two arguments instead of
                // the 0 and 500 used by most later frames.
                collection.Add (new GuTransMessageRequest ((idt) idf.GSM_RRC_INTERFACE_REQ, (byte) this.GuRrcStateReq, 1, 0));
                // This frame does not depend on any setting: it is added on every read of Requests
                // with the fixed argument 0.
                collection.Add (new GenericGuQueriedMessageRequest (idt.GUH_WAS_OM_GN_CELL_INFO_REQ, 0));
                // This is the second frame independent of the settings. The explicit ushort casts
                // make the argument types visible at the call; both constants, 3 and 500, fit the
                // ushort range.
                collection.Add (new GuBlerMessageRequest (idt.HSDPA_BLER_REQ, (ushort) 3, (ushort) 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_WAS_CELL_CHG_REQ, (byte) this.GuUeWasCellChgReq, 1, 0));
                // The only frame with 2 as its third argument.
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_WAS_OM_CELL_INFO_REQ, (byte) this.WasOmCellInfoReq, 2, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_POWER_CONTROL_SIR_REQ, (byte) this.GuPowerControlSIRReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_POWER_CONTROL_POWER_REQ, (byte) this.GuPowerControlPowerReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_POWER_CONTROL_TPC_REQ, (byte) this.GuPowerControlTPCReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_CELL_PARAM_REQ, (byte) this.GuUeCellParamReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_RADIO_PARAMETER_REQ, (byte) this.GuUeRadioParameterReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_BA_LIST_REQ, (byte) this.GuUeBaListReq, 0, 500));
                // The id is taken directly from the request-id enum, while the state comes from
                // the serving-and-neighbour-cells setting.
                collection.Add (new GuTransMessageRequest (idt.GU_UE_WAS_MEAS_RESULT_REQ, (byte) this.GuGsmServingAndNeighborCellsRequest, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_RADIO_PARAMETER_CS_TX_REQ, (byte) this.GuUeRadioParameterCsTxReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_RESERLECTION_PARAMETER_REQ, (byte) this.GuReselectionParameterReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_CHANNEL_PARAMETER_REQ, (byte) this.GuChannelParameterReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_RACH_PARAMETER_REQ, (byte) this.GuRachParameterReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_HOPPING_PARAMETER_REQ, (byte) this.GuHoppingParameterReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_CCCH_PARAMETER_REQ, (byte) this.GuCcchParameterReq, 0, 500));
                // The fourth argument here is 60000, compared with 500 or 1000 elsewhere.
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_CHANNEL_PARAMETER_PSCIPHERING_REQ, (byte) this.GuChannelParameterPSCipheringReq, 0, 60000));
                // The uplink timeslot frame passes 1000, while the downlink frame on the next line
                // passes 500.
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GPRS_TIMESLOTS_UL_NUMBER_REQ, (byte) this.GuGPRSDataTimeslotsTTFNumberReq, 0, 1000));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GPRS_TIMESLOTS_DL_NUMBER_REQ, (byte) this.GuGPRSDataTimeslotsTTFDLReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GAS_MEAS_STATUS_REQ, (byte) this.GuGPRSStatusGASMEASReq, 0, 1000));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GPRS_TTF_STATUS_REQ, (byte) this.GuGPRSStatusTTFReq, 0, 1000));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GPRS_GSM_STATUS_REQ, (byte) this.GuGPRSStatusGASReq, 0, 1000));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_RADIO_PARAMETER_DSC_REQ, (byte)this.GuUeRadioParameterDscRequest, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_RADIO_PARAMETER_CS_FER_REQ, (byte)this.GuUeRadioParameterCsFerRequest, 0, 500));
                // Two more setting-independent frames, added unconditionally with the argument 0.
                collection.Add (new GenericGuQueriedMessageRequest (idt.GU_GPRS_UP_TP_INFO_IND, 0));
                collection.Add (new GenericGuQueriedMessageRequest (idt.GU_RRC_INFO_CFG_IND, 0));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GSM_CARRIER_INTERFERENCE_INFO_REQ, (byte)this.GuGSMCarrierInterferenceRequest, 0, 500));
                // HSDPA status and decoding statistics use ids straight from the request-id enum;
                // no cast from the frequency-index enum is involved.
                collection.Add (new GuTransMessageRequest (idt.HSDPA_STATUS_REQ, (byte)this.GuUeHsdpaLinkStatisticsReq, 0, 500));
                collection.Add (new GuTransMessageRequest (idt.HSDPA_DECODING_STATISTICS_REQ, (byte)this.GuUeHsdpaDecodingStatisticsReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_HSUPA_STATUS_REQ, (byte) this.GuUeHsupaLinkQualityStatisticsReq, 0, 500));
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_UE_RLC_UL_THROUGHPUT_REQ, (byte) this.GuUeRlcUlThroughputReq, 0, 1000));
                // The six GPRS throughput settings are wrapped in GuOtaMessageRequest instead of
                // GuTransMessageRequest, each with 0 and 500 after the state byte.
                collection.Add (new GuOtaMessageRequest (idt.GU_GPRS_SNDCP_THROUGHPUT_UL_REQ, (byte) this.GuGprsSndcpDataThroughputUplinkRequest, 0, 500));
                collection.Add (new GuOtaMessageRequest (idt.GU_GPRS_SNDCP_THROUGHPUT_DL_REQ, (byte) this.GuGprsSndcpDataThroughputDownlinkRequest, 0, 500));
                collection.Add (new GuOtaMessageRequest (idt.GU_GPRS_LLC_THROUGHPUT_UL_REQ, (byte) this.GuGprsLlcDataThroughputUplinkRequest, 0, 500));                    
                collection.Add (new GuOtaMessageRequest (idt.GU_GPRS_LLC_THROUGHPUT_DL_REQ, (byte) this.GuGprsLlcDataThroughputDownlinkRequest, 0, 500));
                collection.Add (new GuOtaMessageRequest (idt.GU_GPRS_RLC_THROUGHPUT_UL_REQ, (byte) this.GuGprsRlcDataThroughputUplinkRequest, 0, 500));
                collection.Add (new GuOtaMessageRequest (idt.GU_GPRS_RLC_THROUGHPUT_DL_REQ, (byte) this.GuGprsRlcDataThroughputDownlinkRequest, 0, 500));
                // The line-chart frame closes the list, with 0 and 1000 after its state byte.
                collection.Add (new GuTransMessageRequest ((idt) idf.GU_GPRS_LINE_CHART_TTF_REQ, (byte)this.GuGprsLineChartTtfRequest, 0, 1000));
                // The caller receives a new collection. Adding to or removing from it does not
                // affect the stored settings or later reads of Requests.
                return collection;
            }
        }

        /// <summary>
        /// Returns an empty string instead of the default type name, so any display that shows this
        /// object as text shows nothing.
        /// </summary>
        public override String ToString ()
        {
            return String.Empty;
        }

        /// <summary>
        /// Deserialization constructor paired with GetObjectData. It only hands the serialization
        /// data to the base, because this class keeps no fields of its own beyond what the base
        /// indexer stores.
        /// </summary>
        protected GuTransMessageSettings (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }

        /// <summary>
        /// SecurityCritical marks this override as security-critical code under the .NET
        /// transparency model.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData (SerializationInfo info, StreamingContext context)
        {
            // Delegates fully to the base, so the serialized form is whatever the base writes for
            // its stored values.
            base.GetObjectData (info, context);
        }

        #endregion
    }
}
