/*
 * Holds a flat table of named 16-bit log message identifiers, declared as internal ushort
 * constants of one class, together with one shared instance of that class and a private dictionary
 * from string to ushort. The constants contain no logic. Callers in the assembly refer to them by
 * name, and the compiler copies each literal value into the calling code, so nothing in the class
 * runs when a constant is read. Region directives group the constants for the editor only and do
 * not change scope, order or value. The dictionary's value type is ushort, the same as every
 * constant, so any of these identifiers can be stored against a name without conversion.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.Collections.Generic;
     
    
    /// <summary>
    /// Mapping of log message name to log message ID (one-to-one)
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1631:DocumentationMustMeetCharacterPercentage", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1630:DocumentationTextMustContainWhitespace", Justification = "Reviewed. Suppression is OK here.")]
    internal partial class LogDictionary
    {
        #region UTMS Code Power
        /// <summary>
        /// These four identifiers run consecutively from 0x414C to 0x414F. The same step names
        /// appear twice more: with an Obsolete prefix at 0x4100 to 0x4102, and with an Ext suffix
        /// at 0x4018 to 0x401A. Code that must recognise every step-1 search variant therefore
        /// compares against three separate values, not just this one.
        /// </summary>
        internal const ushort WcdmaStep1Search = 0x414C;
        internal const ushort WcdmaStep2Search = 0x414D;
        internal const ushort WcdmaStep3Search =0x414E;
        /// <summary>
        /// The trailing 3 is part of the name, not the value, which is 0x414F. The list search also
        /// appears as WcdmaListSearch4103, WcdmaListSearch4148, WcdmaListSearchVer2, Ver3, Ver5 and
        /// Ver6, each with a different value. Choose the constant by the value the sender emits,
        /// not by its suffix.
        /// </summary>
        internal const ushort WcdmaListSearch3 =0x414F;
        #endregion

        #region UTMS PN scan
        // Version 3
        internal const ushort ObsoleteWcdmaStep1Search = 0x4100;
        /// <summary>
        /// The Obsolete prefix is only text in the name. No attribute marks the constant, so the
        /// compiler gives no warning when it is used. Its value 0x4101 stays a distinct identifier
        /// next to the current step-2 id, 0x414D.
        /// </summary>
        internal const ushort ObsoleteWcdmaStep2Search = 0x4101;
        internal const ushort ObsoleteWcdmaStep3Search = 0x4102;
        /// <summary>
        /// This name ends in its own value, 4103 for 0x4103, as do WcdmaListSearch4148 and
        /// WcdmaRlcDlAmStatistics4142 and 4143 further down. If one of these values changes, the
        /// name must change with it, or the name will show a number the code no longer uses.
        /// </summary>
        internal const ushort WcdmaListSearch4103 = 0x4103; 
        /// <summary>
        /// Version order and numeric order disagree across the list-search family: Ver2 is 0x413F,
        /// Ver3 is 0x4017, Ver5 is 0x401C and Ver6 is 0x4170. A range test such as value &gt;=
        /// WcdmaListSearchVer2 would exclude Ver3 and Ver5, so test each constant for equality
        /// instead.
        /// </summary>
        internal const ushort WcdmaListSearchVer2 = 0x413F;
        /// <summary>
        /// 0x4148 lies between the RLC DL statistics ids 0x4143 and 0x4149, which are declared in
        /// the RLC regions. A value's numeric neighbours are often in a different region, so when
        /// checking that a new value is free, search the whole class for the literal rather than
        /// one region.
        /// </summary>
        internal const ushort WcdmaListSearch4148   = 0x4148;
        #endregion

        #region WCDMA -- NAS
        /// <summary>
        /// This region mixes values of the form 0x40xx and 0x41xx and lists them out of numeric
        /// order. Declaration order has no effect on a const, so entries can be moved within or
        /// between regions freely; callers see only the name and the value.
        /// </summary>
        internal const ushort WcdmaFingerInfoForTaFingerPilotChannelParameters = 0x4003;  
        internal const ushort WcdmaAsetAndNeighborFingerTaInfo = 0x4006;  
        /// <summary>
        /// The Obsolete and current RACH parameter ids, 0x4106 and 0x4160, are far apart. Both stay
        /// declared, so code can accept either value. Removing a constant makes every reference to
        /// it fail at compile time, not at run time.
        /// </summary>
        internal const ushort WcdmaAgcObsolete = 0x4105;
        internal const ushort WcdmaRachParametersObsolete = 0x4106;
        internal const ushort WcdmaRachParameters = 0x4160;
        /// <summary>
        /// Here the current id is numerically lower than the Obsolete one: WcdmaDrxMode is 0x4004,
        /// while WcdmaDrxModeObsolete is 0x4107. No rule of the form "the larger value is the newer
        /// format" holds across this class.
        /// </summary>
        internal const ushort WcdmaDrxModeObsolete = 0x4107;
        internal const ushort WcdmaDrxMode = 0x4004;
        /// <summary>
        /// The channel ids from 0x4108 to 0x410D are consecutive. C# rejects duplicate case labels
        /// in a switch over constants, so any switch that uses a group of these ids checks at
        /// compile time that those values are distinct. The language does not otherwise check that
        /// the table stays one-to-one.
        /// </summary>
        internal const ushort WcdmaTransportChannelsDownlink = 0x4108;
        internal const ushort WcdmaTransportChannelsUplink = 0x4109;
        internal const ushort WcdmaCommonPhysicalChannelsDownlink = 0x410A;
        internal const ushort WcdmaDedicatedPhysicalChannelsDownlink = 0x410B;
        internal const ushort WcdmaPhysicalChannelsUplink = 0x410C;
        internal const ushort WcdmaPrach = 0x410D;
        internal const ushort WcdmaRmUl = 0x410E;
        /// <summary>
        /// Besides WcdmaActiveSet at 0x4110, there is WcdmaActiveSetMultiCarrier at 0x41AC, and a
        /// constant named just ActiveSet at 0x1093 in the CDMA region. The short name alone does
        /// not pick out the WCDMA packet.
        /// </summary>
        internal const ushort WcdmaActiveSet = 0x4110;
        internal const ushort WcdmaNeighborSet = 0x4111;
        internal const ushort WcdmaDownlinkTransportChannelDebugging = 0x4112;
        internal const ushort WcdmaUplinkAndDownlinkPowerControl = 0x4114;
        internal const ushort WcdmaDownlinkTransportFormatCombination = 0x4115;
        /// <summary>
        /// Two block error rate ids exist: WcdmaBler at 0x4116 and WcdmaCmBlerPacket at 0x4013.
        /// Code that compares against one value does not match packets that carry the other.
        /// </summary>
        internal const ushort WcdmaBler = 0x4116;  
        internal const ushort WcdmaCmBlerPacket = 0x4013;    
        /// <summary>
        /// The Version2 of this packet is WcdmaTbSetStatusCrcPacketVersion2, 0x420C, declared in
        /// the HSDPA region. The pair shares a name prefix but not a numeric range, so version
        /// pairs have to be found by name; no offset links them.
        /// </summary>
        internal const ushort WcdmaTbSetStatusCrcPacket = 0x4113;
        /// <summary>
        /// Together with WcdmaUplinkAndDownlinkPowerControl at 0x4114, these two ids, 0x4010 and
        /// 0x4023, make three separate power control constants within this one region.
        /// </summary>
        internal const ushort WcdmaL1PowerControlWithCompressedModePacket = 0x4010;
        internal const ushort WcdmaL1PowerControlSyncLogPacket = 0x4023;
        internal const ushort WcdmaCellReselectionPacket = 0x4005;

        #region UMTS RLC Statistics
        // it supercedes the one defined above.
        internal const ushort WcdmaRlcUlAmStatisticsVer2 = 0x4138; 
        /// <summary>
        /// The compressed-mode step-1 and list search ids are 0x4155 and 0x4156. Their Version2
        /// counterparts, WcdmaCmInterfStep1Version2 at 0x4174 and WcdmaCmInterfPnVersion2 at
        /// 0x4175, use a shorter spelling. Searching for the WcdmaCompressedMode prefix alone will
        /// not find them.
        /// </summary>
        internal const ushort WcdmaCompressedModeInterfrequencyStep1Search = 0x4155;
        internal const ushort WcdmaCompressedModeInterfrequencyListSearch = 0x4156;
        /// <summary>
        /// 0x4166 is declared before 0x4165. As with every constant here, declaration order has no
        /// effect.
        /// </summary>
        internal const ushort WcdmaUlInfoPacket = 0x4166;
        /// <summary>
        /// The class holds five AGC ids: WcdmaAgcObsolete 0x4105, WcdmaAgc 0x4015, WcdmaAgcNew
        /// 0x4031, this Version2Packet at 0x4165, and WcdmaAgcEdition2 0x4176. Names like New,
        /// Version2 and Edition2 give no numeric order, so each must be matched separately.
        /// </summary>
        internal const ushort WcdmaAgcVersion2Packet = 0x4165;
        /// <summary>
        /// 0x4721 and 0x4722 are the only values in this region above 0x41FF. A ushort constant
        /// holds 0 to 0xFFFF, so any four-digit hexadecimal literal fits, and a literal such as
        /// 0x10000 is rejected at compile time.
        /// </summary>
        internal const ushort WcdmaL1FachMeasurementOccasionInfoPacket = 0x4721;
        internal const ushort WcdmaL1FachInterRatMeasurementsPacket = 0x4722;
        #endregion

        #region WCDMA AGC

        // Version 1 Obsoleted by version 2
        internal const ushort WcdmaUlTpcPacket = 0x4011;

        // Version 2
        internal const ushort WcdmaAgc = 0x4015;  
        /// <summary>
        /// The temporal analysis id 0x4016 has a second form, WcdmaTemporalAnalysisVersion2, at
        /// 0x4186 in a later region. Where either capture format can arrive, both values need
        /// handling.
        /// </summary>
        internal const ushort WcdmaTemporalAnalysis = 0x4016;  
        internal const ushort WcdmaListSearchVer3 = 0x4017;  
        /// <summary>
        /// The Ext ids 0x4018 to 0x401A are the third set of step-1, step-2 and step-3 search
        /// constants, after 0x4100 to 0x4102 and 0x414C to 0x414E. Within each set the values rise
        /// by one per step.
        /// </summary>
        internal const ushort WcdmaStep1SearchExt = 0x4018;
        internal const ushort WcdmaStep2Ext = 0x4019;
        internal const ushort WcdmaStep3Ext = 0x401A;
        internal const ushort WcdmaListSearchVer5 = 0x401C;
        internal const ushort WcdmaAgcNew = 0x4031;

        // Version 3, included in AGC above
        #endregion
        #endregion

        #region WCDMA L2

        #region WCDMA RLC Uplink
        // The following 9 added in B8
        internal const ushort WcdmaDorbeTraLogicalChannelParameters =  0x4117;
        /// <summary>
        /// DorbeTra is part of several names in this class and must be written exactly in
        /// references. This value, 0x4002, is of the form 0x40xx, while its neighbours in this
        /// region are 0x41xx.
        /// </summary>
        internal const ushort WcdmaDorbeTraTrafficVolumeMeasurementReport = 0x4002;
        // Version 1 captures ciphering params related IEs
        internal const ushort WcdmaRlcUlCipheringV1 = 0x4161;

        /// <summary>
        /// The UL RLC states, TM and UM ids are 0x4119 to 0x411B. The downlink counterparts are
        /// 0x411F to 0x4121, so for these three pairs the DL value is the UL value plus 6. For
        /// example, 0x411A plus 6 gives 0x4120.
        /// </summary>
        internal const ushort WcdmaRlcUlStates = 0x4119;
        internal const ushort WcdmaRlcUlTm = 0x411A;
        internal const ushort WcdmaRlcUlUm = 0x411B;
        /// <summary>
        /// The UL AM configuration versions 0 and 1 are 0x411C and 0x4133; the DL pair is 0x4122
        /// and 0x4132. The DL version 1 is below the UL version 1, while the DL version 0 is above
        /// the UL version 0.
        /// </summary>
        internal const ushort WcdmaRlcUlAmConfiguration = 0x411C; // version 0
        internal const ushort WcdmaRlcUlAmConfigurationV1 = 0x4133; // Version 1

        // Ver 2 removes Number of Polling in WindowStall state
        internal const ushort WcdmaRlcUlAmStatisticsObsolete = 0x4141;
        // Version 3 defined above
        internal const ushort WcdmaRlcUlAmStatistics = 0x4149;     

        /// <summary>
        /// Four UL AM statistics ids coexist: Ver2 at 0x4138, this V1 at 0x4139, Obsolete at
        /// 0x4141, and the unsuffixed one at 0x4149. Ver2 is one below V1, so sorting by value
        /// again gives the wrong version order.
        /// </summary>
        internal const ushort WcdmaRlcUlAmStatisticsV1 = 0x4139;  

        /// <summary>
        /// DL and UL ids interleave here rather than forming separate blocks. The UL AM PDU is
        /// 0x414B and the DL one is 0x4144; the UL control PDU is 0x4145 and the DL one is 0x4146.
        /// </summary>
        internal const ushort WcdmaRlcUlAmPdu = 0x414B;    

        internal const ushort WcdmaRadioBearerRates = 0x413A;
        /// <summary>
        /// The UL user-plane and signalling-plane PDU ids are 0x413B and 0x413C. The DL ones are
        /// 0x4134 and 0x4135, so both pairs differ by exactly 7.
        /// </summary>
        internal const ushort WcdmaRlcUlAmUserPlanePdu = 0x413B;
        internal const ushort WcdmaRlcUlAmSignalingPlanePdu = 0x413C;
        internal const ushort WcdmaRlcUlAmControlPduLog = 0x4145;
        #endregion

        #region WCDMA RLC DL AM Log
        // Version 1 obsoletes the above. 
        internal const ushort WcdmaRlcDlAmStatistics4142 = 0x4142;

        // version 2
        internal const ushort WcdmaRlcDlAmStatistics4143 = 0x4143;

        // Version 3
        internal const ushort WcdmaRlcDlAmStatistics = 0x414A;  

        /// <summary>
        /// Separate flexible variants exist: FlexibleDlRlcAmPduLogPacket at 0x418B and
        /// FlexibleUlRlcAmPduLogPacket at 0x430F. Code reading both formats has to test those
        /// values as well as 0x4144.
        /// </summary>
        internal const ushort WcdmaRlcDlAmPdu = 0x4144;  
        internal const ushort WcdmaRlcDlAmUserPlanePdu = 0x4134;
        internal const ushort WcdmaRlcDlAmSignalingPlanePdu = 0x4135;
        internal const ushort WcdmaRlcDlAmControlPduLog = 0x4146;

        // The following 9 added in B8
        internal const ushort WcdmaMacDlLogicalChannelParameters = 0x411D; 
        /// <summary>
        /// DL ciphering at 0x4162 is next to UL ciphering V1 at 0x4161, but the two are declared in
        /// different regions, and only the UL one has the V1 suffix.
        /// </summary>
        internal const ushort WcdmaRlcDlCiphering = 0x4162;
        internal const ushort WcdmaRlcDlStates = 0x411F;
        internal const ushort WcdmaRlcDlTm = 0x4120;
        internal const ushort WcdmaRlcDlUm = 0x4121;
        // B8  
        internal const ushort WcdmaRlcDlAmConfiguration = 0x4122;// version 0
        internal const ushort WcdmaRlcDlAmConfigurationV1 = 0x4132;//  version 1
        #endregion

        #region MAC/RACH
        /// <summary>
        /// The RACH control and UL transport format combination ids, 0x4123 and 0x4124, follow
        /// directly after the DL AM configuration, 0x4122. The DL transport format combination is
        /// elsewhere, at 0x4115.
        /// </summary>
        internal const ushort WcdmaRachControlParameters = 0x4123;
        internal const ushort WcdmaUplinkTransportFormatCombination = 0x4124;
        // Most of these elements is already implemented.
        internal const ushort WcdmaMacCipheringConfiguration = 0x4157;
        internal const ushort WcdmaDlRlcCipherPduCombination = 0x4158;        
        // Version 1 includes base burnstamp defined in B , based on 0x4158
        internal const ushort WcdmaDlRlcCipherPduCombinationV1 = 0x4168;   
        /// <summary>
        /// Each cipher PDU combination id has a V1 exactly 0x10 higher: DL 0x4158 to 0x4168 and UL
        /// 0x4159 to 0x4169. This holds for these two pairs only, so each version still needs its
        /// own constant.
        /// </summary>
        internal const ushort WcdmaUlRlcCipherPduCombination = 0x4159;  
        internal const ushort WcdmaUlRlcCipherPduCombinationV1 = 0x4169;  
        #endregion

        #region WCDMA RRC
        internal const ushort WcdmaRrcStates = 0x4125;
        internal const ushort WcdmaRrcProtocolErrors = 0x4126;
        /// <summary>
        /// Cell identity ids are spread over three ranges: WcdmaCellId 0x4127, TdscdmaRrcCellId
        /// 0xD0E2 and LteRrcServingCellInformation 0xB0C2.
        /// </summary>
        internal const ushort WcdmaCellId = 0x4127;  
        internal const ushort ObsoleteWcdmaUlChannelMapping = 0x4128; 
        internal const ushort ObsoleteWcdmaDlChannelMapping = 0x4129;  

        /// <summary>
        /// Similar names have other values: NorriraRrcSignalingMessages is 0xBB3 and
        /// TdscdmaRrcSignalingMessageLogPacket is 0xD0E3. Only 0x412F is the WCDMA RRC signalling
        /// id.
        /// </summary>
        internal const ushort WcdmaRrcSignalingMessages = 0x412F;  

        // this is to visualize the compressed mode parameters
        internal const ushort WcdmaCompressedModeGsmMeasurements = 0x4000;
        #endregion
        #endregion

        #region WCDMA L1 HSDPA
        /// <summary>
        /// WcdmaPnSearchLogPacketEdition2 is 0x4179, which is below this unsuffixed 0x4185. The
        /// edition suffix does not mean a higher value.
        /// </summary>
        internal const ushort WcdmaPnLogPacket = 0x4185;

        // Version 4 of RLC DL log packet supports flexible RLC
        internal const ushort FlexibleDlRlcAmPduLogPacket = 0x418B;

        #region WCDMA HSDPA/HSUPA
        /// <summary>
        /// 0x4200 to 0x4206 form one block, but not every HSDPA format is in it. The configuration
        /// has a Version2 at 0x4225, and decode status has further forms at 0x4214 and 0x4222.
        /// </summary>
        internal const ushort HsdpaConfigurationLogPacket = 0x4200;
        internal const ushort HsdpaUlBetaGainTable = 0x4201;
        internal const ushort FingerTaLogPacketWithHsInfo = 0x4202;
        internal const ushort HsdpaDemodulatorControlTableLogPacket = 0x4203;
        internal const ushort HsdpaModulatorControlTableLogPacket = 0x4204;
        internal const ushort HsDecodeStatusLogPacket = 0x4205;
        internal const ushort HsDecodeStatusLogPacketWithData = 0x4206;

        // New packet from LSM, added in B8
        internal const ushort HsScchStatisticsLogPacket = 0x4207;
        /// <summary>
        /// HARQ statistics 0x4208 has its Version2 at 0x4221. UL HS-DPCCH information 0x420A has a
        /// V2 at 0x421C. Neither pair has a common offset.
        /// </summary>
        internal const ushort HsDschHarqStatisticsLogPacket = 0x4208;
        internal const ushort UlHsDpcchInformationLogPacket = 0x420A;

        // LOG_UL_HS_DPCCH_INFORMATION_V2_LOG_ID_SIZE
        internal const ushort UlHsDpcchInformationLogPacketV2 = 0x421C;
        internal const ushort UlHsDpcchDebugLogPacket = 0x420B;
        internal const ushort WcdmaTbSetStatusCrcPacketVersion2 = 0x420C;
        internal const ushort HsDecodeStatusLogPacketVersion2 = 0x4214;
        /// <summary>
        /// The MAC-hs ids 0x4210 to 0x4213 are consecutive. The configuration id's Version2,
        /// 0x4220, is not adjacent to them.
        /// </summary>
        internal const ushort MacHsConfigurationLogPacket = 0x4210;
        internal const ushort MacHsHeadersLogPacket = 0x4211;
        internal const ushort MacHsStatusLogPacket = 0x4212;
        internal const ushort MacHsResetLogPacket = 0x4213;
        /// <summary>
        /// The suffixes Version2, V2, Ver2 and Edition2 all occur in this class. They are plain
        /// text inside identifiers and must be written exactly as declared.
        /// </summary>
        internal const ushort HsScchStatisticsLogPacketEdition2 = 0x421F;
        internal const ushort HsCqiStatisticsLogPacketEdition2 = 0x422E;
        /// <summary>
        /// Several EUL ids have Multicarrier counterparts in a later region, such as DL channel
        /// configuration 0x4301 to 0x4340 and E-TFC restriction 0x4307 to 0x435D. The offsets
        /// differ from pair to pair, so pairs must be matched by name.
        /// </summary>
        internal const ushort EulDlChannelConfigurationLogPacket = 0x4301; 
        internal const ushort EulUlChannelConfigurationLogPacket = 0x4303;
        internal const ushort EulUlEDpchLogPacket = 0x4305;
        internal const ushort EulETfcRestrictionLogPacket = 0x4307;
        internal const ushort EulCombinedL1MacLogPacket = 0x4309;
        internal const ushort EulMaciLogPacket = 0x430E;
        internal const ushort FlexibleUlRlcAmPduLogPacket = 0x430F;
        internal const ushort EulL1MacStatisticsLogPacket = 0x4311;
        /// <summary>
        /// SuppressMessageAttribute is conditional on the CODE_ANALYSIS symbol. It is kept in
        /// metadata only when that symbol is defined and has no effect at run time or on the
        /// constant's value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
        internal const ushort EulMacEEsConfigurationLogPacket = 0x4321;
        /// <summary>
        /// A suppression attribute applies only to the single declaration directly after it, so
        /// each constant whose name triggers the naming rule carries its own copy. Separating an
        /// attribute from its constant leaves that constant unsuppressed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
        internal const ushort EulMacEEsHeaderLogPacket = 0x4322;
        #endregion
        #endregion

        #region NORRIRA Messages
        /// <summary>
        /// By name, these four ids, 0x4170 and 0x4174 to 0x4176, belong to families declared above:
        /// list search, compressed-mode searches and AGC. The separate region heading does not
        /// change how they are used.
        /// </summary>
        internal const ushort WcdmaListSearchVer6 = 0x4170;
        internal const ushort WcdmaCmInterfStep1Version2 = 0x4174;
        internal const ushort WcdmaCmInterfPnVersion2 = 0x4175;
        internal const ushort WcdmaAgcEdition2 = 0x4176;
        #endregion

        #region SW Build B9
        /// <summary>
        /// No #if guards any id in this region. Each one is compiled in whatever the region heading
        /// or a trailing comment says.
        /// </summary>
        internal const ushort WcdmaPnSearchLogPacketEdition2 = 0x4179; // B3 onwards
        internal const ushort MacHsConfigurationLogPacketVersion2 = 0x4220;
        internal const ushort HsDschHarqStatisticsLogPacketVersion2 = 0x4221;
        internal const ushort HsDecodeStatusLogPacketWithDataVersion3 = 0x4222;
        internal const ushort HsdpaConfigurationLogPacketVersion2 = 0x4225;
        /// <summary>
        /// MacRenbebexReassemblyLogPacket is referenced exactly as written. Its value, 0x421E,
        /// falls between the HSDPA ids 0x421C and 0x421F rather than near the other ids in this
        /// region.
        /// </summary>
        internal const ushort MacRenbebexReassemblyLogPacket = 0x421E;
        internal const ushort WcdmaTemporalAnalysisVersion2 = 0x4186;
        internal const ushort WcdmaCompressedModeInterFrequencyPnVersion3Packet = 0x417A;
        /// <summary>
        /// The multicarrier UL TPC ids are 0x4198 and 0x41B2, while the single-carrier
        /// WcdmaUlTpcPacket is 0x4011 in the AGC region. The three share no numeric pattern.
        /// </summary>
        internal const ushort WcdmaUlTpcDebugLogPacketVersion1MultiCarrier = 0x4198;
        internal const ushort WcdmaUlTpcPacketMultiCarrier = 0x41B2;
        internal const ushort WcdmaActiveSetMultiCarrier = 0x41AC;
        /// <summary>
        /// 0x430A and 0x430B lie inside the EUL range 0x4301 to 0x4311 although their names have
        /// nothing to do with EUL. In this class a nearby value says nothing about the subject.
        /// </summary>
        internal const ushort DrxInEnhancedCellFachStateMachine = 0x430A;
        internal const ushort DrxInEnhancedCellFachConfiguration = 0x430B;
        /// <summary>
        /// These values, 0x4773, 0x4776 and 0x4778, extend the 0x47xx values that start with the
        /// FACH measurement ids 0x4721 and 0x4722.
        /// </summary>
        internal const ushort WcdmaTfci = 0x4773;
        internal const ushort WcdmaXoLogPacket = 0x4776;
        internal const ushort WcdmaSlotLevelIlpcDebugLogPacketVersion1 = 0x4778;
        internal const ushort CpcDrxStateMachineLogPacket = 0x423A;
        internal const ushort EwcDebugInfoVersion7 = 0x423E;
        internal const ushort HsScchDecodeStatusLogPacketWithDataVersion2 = 0x423F;
        internal const ushort MulticarrierEulDlChannelConfigurationLogPacket = 0x4340;
        internal const ushort MulticarrierEulUlChannelConfigurationLogPacket = 0x4341;
        internal const ushort MulticarrierEulUlEdpchLogPacket = 0x4342;
        /// <summary>
        /// 0x435D is declared between 0x4342 and 0x4344, although its value is far above both.
        /// </summary>
        internal const ushort MulticarrierEulETfcRestrictionLogPacket = 0x435D;
        internal const ushort MulticarrierEulCombinedL1MacLogPacket = 0x4344;
        internal const ushort MulticarrierEulLinkStatisticsLogPacket = 0x4345;
        #endregion

        #region CDMA Code Power
        /// <summary>
        /// This region runs from 0x1004 to 0x13CF and is the largest. Beyond its heading it also
        /// holds Bluetooth, security, streaming, GPS and IP statistics ids. They are the same type
        /// as the WCDMA, GSM and LTE ids, so nothing in the types stops one family's value being
        /// used in place of another's.
        /// </summary>
        internal const ushort AccessChannel = 0x1004;
        internal const ushort ReverseLinkChannelTraffic = 0x1005;
        internal const ushort SyncChannel = 0x1006;
        internal const ushort PagingChannel = 0x1007;
        internal const ushort ForwardLinkChannelTraffic = 0x1008;
        internal const ushort ForwardLinkVocoder = 0x1009;
        internal const ushort ReverseLinkVocoder = 0x100A;
        internal const ushort MarkovFrameRateStatistics = 0x100E;
        internal const ushort HandsetStatus = 0x1011;
        internal const ushort AnalogVoiceChannel = 0x1012;
        internal const ushort AccessChannelProbe = 0x1013;
        internal const ushort SparseAgcClosedLoopPowerControl = 0x1016;
        internal const ushort BandChange = 0x1017;
        internal const ushort AnalogForwardChannel = 0x101C;
        internal const ushort AnalogReverseChannel = 0x101D;
        internal const ushort AnalogHandoff = 0x101E;
        internal const ushort FmSlotStatistics = 0x101F;
        internal const ushort FoccWordSyncCount = 0x1020;
        internal const ushort RlpRxFrames = 0x1025;
        internal const ushort RlpTxFrames = 0x1026;
        internal const ushort ForwardLinkFrameTypes = 0x1029;
        internal const ushort ReverseLinkFrameTypes = 0x102A;
        /// <summary>
        /// The power control ids 0x102B and 0x102C have statistics counterparts at 0x10C2 and
        /// 0x10C3, each 0x97 higher. For example, 0x102B plus 0x97 gives 0x10C2.
        /// </summary>
        internal const ushort FastForwardPowerControl = 0x102B;
        internal const ushort ReversePowerControl = 0x102C;
        /// <summary>
        /// SearcherAndFinger 0x102D has a Ver2 at 0x10C4. ServiceConfiguration 0x102E has a Ver2 at
        /// 0x10C5 and a Version3 at 0x1176, so its three versions do not form a numeric sequence.
        /// </summary>
        internal const ushort SearcherAndFinger = 0x102D;
        internal const ushort ServiceConfiguration = 0x102E;
        /// <summary>
        /// QuickPagingChannelVer2 is 0x10BC and SrchTngQuickPagingChannelInfo is 0x119F. These are
        /// three unrelated values for similar names.
        /// </summary>
        internal const ushort QuickPagingChannel = 0x1030;
        internal const ushort RlpStatistics = 0x1031;
        internal const ushort SimpleTestDataServiceOptionCounters = 0x1032;
        internal const ushort Is801ForwardLink = 0x1036;
        internal const ushort Is801ReverseLink = 0x1037;
        internal const ushort FactoryTestModeForwardCrcSummary = 0x103A;
        internal const ushort FullTestDataServiceOptionCounters = 0x103D;
        /// <summary>
        /// Bluetooth ids occupy 0x103E to 0x1055. Each signalling and data pair lists Received
        /// first, with Transmitted one higher; for example, L2CAP data is received at 0x104E and
        /// transmitted at 0x104F. A separate HCI set sits at 0x1365 to 0x1368.
        /// </summary>
        internal const ushort BluetoothGeneral = 0x103E;
        internal const ushort BluetoothBasebandGeneral = 0x103F;
        internal const ushort BluetoothBasebandDeviceSpecific = 0x1040;
        internal const ushort BluetoothLinkManagerProtocol = 0x1041;
        internal const ushort BluetoothL2cap = 0x1042;
        internal const ushort BluetoothServiceDiscovery = 0x1043;
        internal const ushort BluetoothRfcommSessionSpecific = 0x1044;
        internal const ushort BluetoothRfcommDlciConnectionSpecific = 0x1045;
        internal const ushort BluetoothAudioGateway = 0x1046;
        internal const ushort BluetoothLmpSignalingReceived = 0x1048;
        internal const ushort BluetoothLmpSignalingTransmitted = 0x1049;
        internal const ushort BluetoothL2capSignalingReceived = 0x104C;
        internal const ushort BluetoothL2capSignalingTransmitted = 0x104D;
        internal const ushort BluetoothL2capDataReceived = 0x104E;
        internal const ushort BluetoothL2capDataTransmitted = 0x104F;
        internal const ushort BluetoothSdpSignalingReceived = 0x1050;
        internal const ushort BluetoothSdpSignalingTransmitted = 0x1051;
        internal const ushort BluetoothRfcommSignalingReceived = 0x1052;
        internal const ushort BluetoothRfcommSignalingTransmitted = 0x1053;
        internal const ushort BluetoothRfcommDataReceived = 0x1054;
        internal const ushort BluetoothRfcommDataTransmitted = 0x1055;
        /// <summary>
        /// EvDo1x ids start at 0x105D and continue in several later runs, up to 0x12B3. Three names
        /// spell the prefix Evdo1x. C# identifiers are case-sensitive, so a reference must match
        /// the exact casing.
        /// </summary>
        internal const ushort EvDo1xSearcher = 0x105D;
        internal const ushort EvDo1xHandoffState = 0x105E;
        internal const ushort EvDo1xActiveSetPilot = 0x105F;
        internal const ushort EvDo1xReverseLinkPacketSummary = 0x1060;
        internal const ushort EvDo1xReverseTrafficRateCount = 0x1062;
        internal const ushort EvDo1xReversePowerControl = 0x1063;
        internal const ushort EvDo1xDebugHexDump = 0x1065;
        internal const ushort EvDo1xArqEffectiveReceiveRate = 0x1066;
        internal const ushort EvDo1xAirLinkSummary = 0x1068;
        internal const ushort EvDo1xPower = 0x1069;
        internal const ushort EvDo1xForwardLinkPacketSnapshot = 0x106A;
        /// <summary>
        /// Session attempt also has EvDo1xSessionAttemptVer2 at 0x1088. Access attempt 0x106C has
        /// related ids EvDo1xEnhancedaccessattempt 0x1292 and EvDo1xAccessprobe 0x1293.
        /// </summary>
        internal const ushort EvDo1xSessionAttempt = 0x106B;
        internal const ushort EvDo1xAccessAttempt = 0x106C;
        internal const ushort EvDo1xReverseActivityBitsBuffer = 0x106D;
        internal const ushort EvDo1xConnectionAttempt = 0x106E;
        internal const ushort EvDo1xPageMessage = 0x106F;
        internal const ushort EvDo1xRlpStatistics = 0x1070;
        internal const ushort EvDo1xConnectionRelease = 0x1071;
        internal const ushort EvDo1xReverseActivityBits = 0x1072;
        internal const ushort EvDo1xHighResolutionTemporalAnalyzer = 0x1073;
        internal const ushort EvDo1xReverseLinkPacketSnapshot = 0x1074;
        internal const ushort EvDo1xSignalingAccessChannel = 0x1076;
        internal const ushort EvDo1xSignalingReverseTrafficChannel = 0x1077;
        internal const ushort EvDo1xSignalingControlChannelDirected = 0x1078;
        internal const ushort EvDo1xSignalingForwardTrafficChannel = 0x1079;
        /// <summary>
        /// Pilot sets 0x107A has a Ver2 at 0x108B and a multicarrier form at 0x12A1. All three are
        /// separate values and each must be compared on its own.
        /// </summary>
        internal const ushort EvDo1xPilotSets = 0x107A;
        internal const ushort EvDo1xTrafficChannelAssignment = 0x107B;
        internal const ushort EvDo1xSignalingControlChannelBroadcast = 0x107C;
        internal const ushort EvDo1xState = 0x107E;
        internal const ushort EvDo1xSector = 0x1080;
        internal const ushort EvDo1xRxPartialRlp = 0x1082;
        internal const ushort EvDo1xTxPartialRlp = 0x1083;
        internal const ushort EvDo1xForwardStatisticsSummary = 0x1084;
        internal const ushort EvDo1xAccessChannelMacCapsule = 0x1085;
        internal const ushort EvDo1xControlChannelMacPackets = 0x1086;
        internal const ushort EvDo1xReceiveAtiList = 0x1087;
        internal const ushort EvDo1xSessionAttemptVer2 = 0x1088;
        internal const ushort EvDo1xSearcherdataType1 = 0x1089;
        internal const ushort EvDo1xFingerVer2 = 0x108A;
        internal const ushort EvDo1xPilotSetsVer2 = 0x108B;
        internal const ushort EvDo1xDataRateControlChannelArqBufferVer2 = 0x108C;
        internal const ushort EvDo1xAcquisitionInformation = 0x108D;
        internal const ushort EvDo1xReacquisitionInformation = 0x108E;
        internal const ushort EvDo1xSleepInformation = 0x108F;
        internal const ushort ForwardDedicatedControlChannel = 0x1090;
        internal const ushort ReverseDedicatedControlChannel = 0x1091;
        /// <summary>
        /// Related ids nearby are ActiveSetInformationVer2 at 0x10C6 and
        /// ReducedActiveSetInformation at 0x10C7, which are separate from this 0x1093.
        /// </summary>
        internal const ushort ActiveSet = 0x1093;
        internal const ushort GpsVisitParameters = 0x1096;
        internal const ushort GpsMeasurement = 0x1097;
        internal const ushort RemovableUserIdentityModuleDebug = 0x1098;
        internal const ushort PointToPointProtocolTxFrames = 0x109C;
        internal const ushort PointToPointProtocolRxFrames = 0x109D;
        /// <summary>
        /// The security ids fill 0x109E to 0x10BA without gaps. That gives 0x10BA minus 0x109E plus
        /// one, or 29 values, covering encoding, hashing and secure sockets layer packets.
        /// </summary>
        internal const ushort SecurityPkxMmStatistics = 0x109E;
        internal const ushort SecurityPkxMmOperation = 0x109F;
        internal const ushort SecurityEncodingStatistics = 0x10A0;
        internal const ushort SecurityEncodingOperationDestinationStatistics = 0x10A1;
        internal const ushort SecurityEncodingOperationArc4Statistics = 0x10A2;
        internal const ushort SecurityEncodingOperationPlaintext = 0x10A3;
        internal const ushort SecurityEncodingOperationCiphertext = 0x10A4;
        internal const ushort SecurityEncodingOperationMessageAuthenticationCode = 0x10A5;
        internal const ushort SecurityHashingStatistics = 0x10A6;
        internal const ushort SecurityHashingOperationInput = 0x10A7;
        internal const ushort SecurityHashingOperationHash = 0x10A8;
        internal const ushort SecuritySecureSocketsLayerSession = 0x10A9;
        internal const ushort SecuritySecureSocketsLayerSessionServerCertification = 0x10AA;
        internal const ushort SecuritySecureSocketsLayerSessionCipherdata = 0x10AB;
        internal const ushort SecuritySecureSocketsLayerSessionStatistics = 0x10AC;
        internal const ushort SecuritySecureSocketsLayerTransmittedStatistics = 0x10AD;
        internal const ushort SecuritySecureSocketsLayerReceivedStatistics = 0x10AE;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolHelloRequest = 0x10AF;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolClientHello = 0x10B0;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolServerHello = 0x10B1;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchange = 0x10B2;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchange = 0x10B3;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolServerhelloDone = 0x10B4;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchange = 0x10B5;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchange = 0x10B6;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolClientFinished = 0x10B7;
        internal const ushort SecuritySecureSocketsLayerHandshakeProtocolServerFinished = 0x10B8;
        internal const ushort SecuritySecureSocketsLayerCipherspecProtocolChange = 0x10B9;
        internal const ushort SecuritySecureSocketsLayerAlertProtocolAlert = 0x10BA;
        internal const ushort QuickPagingChannelVer2 = 0x10BC;
        internal const ushort EnhancedAccessProbe = 0x10BD;
        internal const ushort BcchFrameInformation = 0x10BE;
        internal const ushort FccchFrameInformation = 0x10BF;
        internal const ushort FdchFrameInformation = 0x10C0;
        internal const ushort RdchFrameInformation = 0x10C1;
        internal const ushort FastForwardPowerControlStatistics = 0x10C2;
        internal const ushort ReversePowerControlStatistics = 0x10C3;
        internal const ushort SearcherAndFingerInfoVer2 = 0x10C4;
        internal const ushort ServiceConfigurationVer2 = 0x10C5;
        internal const ushort ActiveSetInformationVer2 = 0x10C6;
        internal const ushort ReducedActiveSetInformation = 0x10C7;
        internal const ushort SystemArbitrationModule = 0x10D0;
        internal const ushort SystemDeterminationLastMainAction = 0x10D2;
        internal const ushort SystemDeterminationLastHybridAction = 0x10D3;
        internal const ushort RateDeterminationAlgorithmFrameInformation = 0x10D9;
        internal const ushort Mpeg4YuvFrame = 0x10E2;
        internal const ushort Mpeg4ClipStatisticsVer2 = 0x10E4;
        /// <summary>
        /// For each of the six Bucket constants here, the value equals 0x10F2 plus the number in
        /// its name. For example, bucket 14 gives 0x10F2 plus 0xE, which is 0x1100. A new bucket
        /// constant that breaks this pattern would compile without any error.
        /// </summary>
        internal const ushort BrewBucket3QSP = 0x10F5;
        internal const ushort BrewBucket4Client = 0x10F6;
        internal const ushort BrewBucket6RTP = 0x10F8;
        internal const ushort BrewBucket7Client = 0x10F9;
        internal const ushort BrewBucket8QSP = 0x10FA;
        internal const ushort BrewBucket14SIP = 0x1100;
        /// <summary>
        /// The framed PPP ids follow a grid. Received Um, Rm and An are 0x1113 to 0x1115, transmit
        /// adds 0x10, and the unframed forms add 0x20 to the framed ones. For example, unframed An
        /// transmit is 0x1115 plus 0x30, which is 0x1145.
        /// </summary>
        internal const ushort FramedUmReceivedPpp = 0x1113;
        internal const ushort FramedRmReceivedPpp = 0x1114;
        internal const ushort FramedAnReceivedPpp = 0x1115;
        internal const ushort FramedUmTransmitPpp = 0x1123;
        internal const ushort FramedRmTransmitPpp = 0x1124;
        internal const ushort FramedAnTransmitPpp = 0x1125;
        internal const ushort UnframedUmReceivedPpp = 0x1133;
        internal const ushort UnframedRmReceivedPpp = 0x1134;
        internal const ushort UnframedAnReceivedPpp = 0x1135;
        internal const ushort UnframedUmTransmitPpp = 0x1143;
        internal const ushort UnframedRmTransmitPpp = 0x1144;
        internal const ushort UnframedAnTransmitPpp = 0x1145;
        /// <summary>
        /// MemoryDebug and the two profiling ids, 0x1155 to 0x1157, sit between the full and
        /// partial position engine Ver2 ids, 0x1154 and 0x115E.
        /// </summary>
        internal const ushort PositionEngineFullVer2 = 0x1154;
        internal const ushort MemoryDebug = 0x1155;
        internal const ushort SystemLevelTaskProfiling = 0x1156;
        internal const ushort PerTaskProfiling = 0x1157;
        internal const ushort PositionEnginePartialVer2 = 0x115E;
        internal const ushort WmsRead = 0x1160;
        internal const ushort TriageVer2 = 0x1161;
        /// <summary>
        /// These FDCH RLP ids are separate from RlpRxFrames 0x1025 and RlpTxFrames 0x1026. In all
        /// four, the transmit id is one above the receive id.
        /// </summary>
        internal const ushort RlpRxFdchFrames = 0x1162;
        internal const ushort RlpTxFdchFrames = 0x1163;
        internal const ushort StreamingReceptionStatistics = 0x1164;
        /// <summary>
        /// RTSP, RTCP and RTP ids run consecutively from 0x1165 to 0x1173. The RTSP options,
        /// get-parameter and set-parameter requests are at 0x11BB to 0x11BD, so the RTSP ids are
        /// not one continuous range.
        /// </summary>
        internal const ushort RtspDescribeRequest = 0x1165;
        internal const ushort RtspSetupRequest = 0x1166;
        internal const ushort RtspPlayRequest = 0x1167;
        internal const ushort RtspPauseRequest = 0x1168;
        internal const ushort RtspTeardownRequest = 0x1169;
        internal const ushort RtspServerResponse = 0x116A;
        internal const ushort RtcpReceiverReport = 0x116B;
        internal const ushort RtcpSenderReport = 0x116C;
        internal const ushort RtpStatistics = 0x116D;
        internal const ushort SdpFile = 0x116E;
        internal const ushort RtspClientResponse = 0x116F;
        /// <summary>
        /// Other RTP ids exist as well: RtpSnAndPayloadLogPacket at 0x1568 and RtpPacketLoss at
        /// 0x1569 in the IMS region. They are distinct from RtpHeader and RtpPacket here.
        /// </summary>
        internal const ushort RtpHeader = 0x1170;
        internal const ushort RtpPacket = 0x1171;
        internal const ushort RtpAudioSample = 0x1172;
        internal const ushort RtpVideoSample = 0x1173;
        internal const ushort ServiceConfigurationVersion3 = 0x1176;
        /// <summary>
        /// The 4e in Searcher4evDo1x is lowercase, unlike the EvDo1x prefix elsewhere, so a search
        /// or completion on EvDo1x will not find this constant.
        /// </summary>
        internal const ushort Searcher4evDo1x = 0x1177;
        internal const ushort Searcher4Aflt = 0x1178;
        internal const ushort WmsSetRoutes = 0x117B;
        internal const ushort EvDo1xMulticastPacketRateMetrics = 0x117F;
        internal const ushort EvDo1xMulticastPhysicalChannelMetrics = 0x1180;
        internal const ushort EvDo1xMulticastEcbStatus = 0x1181;
        internal const ushort EvDo1xMulticastLogicalChannelMetrics = 0x1182;
        internal const ushort EvDo1xDebugDisplay = 0x1183;
        internal const ushort EvDo1xTuneawayInformation = 0x1184;
        internal const ushort EvDo1xTuneawayRriInformation = 0x1185;
        internal const ushort EvDo1xConnectionTerminationStatistics = 0x1186;
        internal const ushort EvDo1xConnectedStateProtocolStackStatistics = 0x1187;
        internal const ushort EvDo1xConnectedStateTransmitStatistics = 0x1188;
        internal const ushort EvDo1xConnectedStateRmacStatistics = 0x1189;
        internal const ushort EvDo1xConnectedStateSearchStatistics = 0x118A;
        internal const ushort EvDo1xFtcPhysicalLayerPacket = 0x118B;
        internal const ushort EvDo1xRtcPhysicalLayerPacket = 0x118C;
        internal const ushort EvDo1xRevasufwdstats = 0x1192;
        internal const ushort EvDo1xRevamufwdstats = 0x1193;
        internal const ushort MobileIpPerformance = 0x1199;
        /// <summary>
        /// The SrchTng ids form one run from 0x119A to 0x11A2, separate from the older searcher ids
        /// 0x102D and 0x10C4.
        /// </summary>
        internal const ushort SrchTngFingerStatus = 0x119A;
        internal const ushort SrchTng1xSearcherDump = 0x119B;
        internal const ushort SrchTngGeneralStatus = 0x119C;
        internal const ushort SrchTngDemodInfo = 0x119D;
        internal const ushort SrchTngSleepStats = 0x119E;
        internal const ushort SrchTngQuickPagingChannelInfo = 0x119F;
        internal const ushort SrchTngAfcInfo = 0x11A0;
        internal const ushort SrchTngAcquisitionInfo = 0x11A1;
        internal const ushort SrchTngFingerChannelEstimate = 0x11A2;
        internal const ushort QtvFrameDecodeInformation = 0x11B2;
        internal const ushort QtvFrameRenderInformation = 0x11B3;
        internal const ushort QtvAVSyncInformation = 0x11B4;
        /// <summary>
        /// The Log prefix and C suffix on some names here are only part of the identifier. These
        /// constants are as plain as their unprefixed neighbours, and the two kinds are declared
        /// mixed together.
        /// </summary>
        internal const ushort LogQtvPds2Stats = 0x11B6;
        internal const ushort LogQtvPds2GetRequest = 0x11B7;
        internal const ushort LogQtvPds2GetRespHeader = 0x11B8;
        internal const ushort CmxAudioInputData = 0x11BA;
        internal const ushort RtspOptionsRequest = 0x11BB;
        internal const ushort RtspGetParameterRequest = 0x11BC;
        internal const ushort RtspSetParameterRequest = 0x11BD;
        internal const ushort QtvVideoBitstreamLogging = 0x11BE;
        internal const ushort QtvArmVideoDecodeTimeStats = 0x11C0;
        internal const ushort LogQtvCmdLoggingC = 0x11C1;
        internal const ushort QtvVideoFrameDecodeInfo = 0x11C3;
        internal const ushort LogQtvRtcpCompoundRrC = 0x11C4;
        internal const ushort QtvFrameBufferReleaseReason = 0x11C5;
        internal const ushort QtvAudioChannelSwitchFrame = 0x11C6;
        internal const ushort LogQtvRtpDecryptedPktC = 0x11C7;
        internal const ushort DplLogMessages = 0x11EB;
        /// <summary>
        /// The ids from 0x11F5 to 0x1219 form one family, although one name begins Mlo instead of
        /// Mflo. Every name must be referenced as written.
        /// </summary>
        internal const ushort MfloRssiValueDynamicParams = 0x11F5;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
        internal const ushort MfloCbInfoDynamicParams = 0x11F6;
        internal const ushort MfloWideLocalDynamicParams = 0x11F8;
        internal const ushort MfloMlcPlpStatsPrersParams = 0x11F9;
        internal const ushort MfloMacInfoStaticParams = 0x1200;
        internal const ushort MfloFtapPacketrecordHeaderParams = 0x120C;
        internal const ushort MfloFtapPacketrecordParams = 0x120D;
        internal const ushort MfloFtapWoisParameters = 0x120E;
        internal const ushort MfloFtapLoisParameters = 0x120F;
        internal const ushort MfloFtapWidLidParameters = 0x1210;
        internal const ushort MfloOisPlpStatsDynamicParams = 0x1211;
        internal const ushort MfloOisInfoStaticParams = 0x1212;
        internal const ushort MfloMlcPlpStatsPostParams = 0x1213;
        internal const ushort MfloMlcLocationDynamicParams = 0x1214;
        internal const ushort MfloBoundStreamListParams = 0x1215;
        internal const ushort MloStrmInfoStaticParams = 0x1216;
        internal const ushort MfloStreamPlpStats = 0x1219;
        /// <summary>
        /// The call manager phone, call and serving system events are 0x1273, 0x12C1 and 0x134F and
        /// are declared far apart. A search on the Cm prefix finds all three.
        /// </summary>
        internal const ushort CmPhoneEvent = 0x1273;
        internal const ushort EvDo1xMultirlprevstatistics = 0x1275;
        internal const ushort EvDo1xMultirlpfwdstatistics = 0x1276;
        internal const ushort EvDo1xRxPartialMultirlpPacket = 0x1277;
        internal const ushort EvDo1xTxPartialMultirlpPacket = 0x1278;
        internal const ushort EvDo1xEqualizerdata = 0x1279;
        internal const ushort EvDo1xEqualizerc2ibuffer = 0x127A;
        internal const ushort EvDo1xRevarlgains = 0x127D;
        internal const ushort EvDo1xRevarlmetrics = 0x127E;
        internal const ushort EvDo1xRevarmac3t2presource = 0x127F;
        internal const ushort EvDo1xRevarmac3packetinfo = 0x1280;
        internal const ushort EvDo1xRevarabupdateinfo = 0x1281;
        internal const ushort EvDo1xDrcArqDscbuffer = 0x1282;
        internal const ushort EvDo1xRevamupuserstats = 0x1283;
        internal const ushort EvDo1xFwdlinkpktheaderinfo = 0x1284;
        internal const ushort EvDo1xRevarlarqstatus = 0x1285;
        internal const ushort EvDo1xRevarlpktstatus = 0x1286;
        internal const ushort EvDo1xRevapcppktstats = 0x1289;
        internal const ushort EvDo1xSubtypestreamconfig = 0x128A;
        internal const ushort EvDo1xRevaruptclist = 0x128B;
        internal const ushort EvDo1xEnhmrlpfwdstats = 0x128C;
        internal const ushort EvDo1xEnhmrlprevstats = 0x128D;
        internal const ushort EvDo1xEnhmrlprxpkts = 0x128E;
        internal const ushort EvDo1xEnhmrlptxpkts = 0x128F;
        internal const ushort EvDo1xEnhancedaccessattempt = 0x1292;
        internal const ushort EvDo1xAccessprobe = 0x1293;
        internal const ushort EvDo1xMulticarrierFwdLinkPacketHeaderInfo = 0x1294;
        internal const ushort EvDo1xMulticarrierAirLinkSummary = 0x1296;
        internal const ushort EvDo1xMCSearcherData = 0x1297;
        /// <summary>
        /// Multicarrier EvDo names use both MC and Multicarrier, as in EvDo1xMCSearcherData 0x1297
        /// and EvDo1xMulticarrierPower 0x129C. Both spellings must be used exactly as they appear.
        /// </summary>
        internal const ushort EvDo1xMCDRCARQDSCBuffer = 0x1298;
        internal const ushort EvDo1xMulticarrierPower = 0x129C;
        internal const ushort EvDo1xMCRLARQStatus = 0x129E;
        internal const ushort EvDo1xMCRLMetrics = 0x129F;
        internal const ushort EvDo1xMCRABUpdateInfo = 0x12A0;
        internal const ushort EvDo1xMulticarrierPilotSets = 0x12A1;
        internal const ushort EvDo1xMCSUFwdStats = 0x12A2;
        internal const ushort EvDo1xMultiCarrierMultiUserPacketForwardStatistics = 0x12A3;
        internal const ushort EvDo1xMultiMRLPFwdStats = 0x12A5;
        /// <summary>
        /// 0x12A7 is declared before 0x12A6. The order has no effect, but this name's Evdo1x casing
        /// does, as with the other EvDo1x names.
        /// </summary>
        internal const ushort Evdo1xMultiMRLPRxPkts = 0x12A7;
        internal const ushort EvDo1xMultiMRLPRevStats = 0x12A6;
        internal const ushort EvDo1xMultiMRLPTxPackets = 0x12A8;
        internal const ushort Evdo1xMCRLPktStatus = 0x12AA;
        internal const ushort Evdo1xMulticarrierForwardLinkPhysicalLayerPacket = 0x12B0;
        internal const ushort EvDo1xMulticarrierReverseLinkPhysicalLayerPacket = 0x12B1;
        internal const ushort EvDo1xMulticarrierPCPPacketStatistics = 0x12B3;
        internal const ushort CmCallEvent = 0x12C1;
        /// <summary>
        /// GPS ids are spread across GpsMeasurement 0x1097, these decoded ephemeris and almanac ids
        /// 0x12E6 and 0x12E7, the converged reports 0x136F to 0x1374, and the separate aGPS ids
        /// from 0x7002.
        /// </summary>
        internal const ushort GpsDecodedEphemeris = 0x12E6;
        internal const ushort GpsDecodedAlmanac = 0x12E7;
        internal const ushort TransceiverResourceManagerTrm = 0x12E8;
        /// <summary>
        /// Each QoS logging id from 0x132B to 0x132E has an Ext counterpart, but the offsets
        /// differ: 0x2F for requested and granted, 0x2E for modified, and 0x29 for state. No single
        /// offset maps a base id to its Ext id.
        /// </summary>
        internal const ushort LoggingRequestedQos = 0x132B;
        internal const ushort GrantedQosLogging = 0x132C;
        internal const ushort QosStateLogging = 0x132D;
        internal const ushort LoggingModifiedQos = 0x132E;
        /// <summary>
        /// These Qdj ids, 0x132F to 0x1331, differ from the IMS QdjEnqueue, QdjDequeue and
        /// QdjUpdate at 0x156B to 0x156D, despite the similar names.
        /// </summary>
        internal const ushort LogQdjEnqueueC = 0x132F;
        internal const ushort LogQdjDequeueC = 0x1330;
        internal const ushort LogQdjUpdateC = 0x1331;
        internal const ushort LogQdtxEncoderC = 0x1332;
        internal const ushort LogQdtxDecoderC = 0x1333;
        /// <summary>
        /// The global IP, IPv6, ICMPv4, ICMPv6, TCP and UDP statistics ids are consecutive from
        /// 0x1335 to 0x133A.
        /// </summary>
        internal const ushort GlobalIpStats = 0x1335;
        internal const ushort GlobalIpv6Stats = 0x1336;
        internal const ushort GlobalIcmpv4Stats = 0x1337;
        internal const ushort GlobalIcmpv6Stats = 0x1338;
        internal const ushort GlobalTcpStats = 0x1339;
        internal const ushort GlobalUdpStats = 0x133A;
        internal const ushort CmServingSystemEvent = 0x134F;
        internal const ushort LogTcxomgrAfcDataC = 0x1350;
        internal const ushort LogMdspLogChunksC = 0x1353;
        internal const ushort LogWlanRssiUpdateC = 0x1354;
        internal const ushort LogWlanLlStatC = 0x1355;
        internal const ushort QosStateLoggingExt = 0x1356;
        internal const ushort LoggingRequestedQosExt = 0x135A;
        internal const ushort GrantedQosLoggingExt = 0x135B;
        internal const ushort LoggingModifiedQosExt = 0x135C;
        internal const ushort BusMonitorProfilingInfo = 0x135D;
        internal const ushort LogSrchPpmResVer2 = 0x135E;
        internal const ushort LogSrchPpmDbVer2 = 0x135F;
        internal const ushort LogPpmSm = 0x1360;
        internal const ushort RohcCompressor = 0x1361;
        internal const ushort RohcDecompressor = 0x1362;
        internal const ushort RohcFeedbackCompressor = 0x1363;
        internal const ushort RohcFeedbackDecompressor = 0x1364;
        internal const ushort LogBtHciCmdC = 0x1365;
        internal const ushort LogBtHciEvC = 0x1366;
        internal const ushort LogBtHciTxAclC = 0x1367;
        internal const ushort LogBtHciRxAclC = 0x1368;
        /// <summary>
        /// The converged clock, position, measurement and RF status reports, 0x136F to 0x1372, come
        /// in the same order as the aGPS reports at 0x7002, 0x7003, 0x7005 and 0x7008, but there
        /// are no shared values.
        /// </summary>
        internal const ushort LogConvergedGpsClockReportC = 0x136F;
        internal const ushort LogConvergedGpsPositionReportC = 0x1370;
        internal const ushort LogConvergedGpsMeasurementReportC = 0x1371;
        internal const ushort LogConvergedGpsRfStatusReportC = 0x1372;
        internal const ushort LogGpsPrescribedDwellResultC = 0x1374;
        internal const ushort CgpsPdsmPositionReportCallback = 0x137C;
        internal const ushort LogUmtsToCdmaHandoverPchMsgC = 0x1388;
        internal const ushort LogUmtsToCdmaHandoverTchMsgC = 0x1389;
        internal const ushort LogVoipToCdmaPchHandoverMsgC = 0x138B;
        internal const ushort LogVoipToCdmaAchHandoverMsgC = 0x138C;
        internal const ushort LogVoipToCdmaFtcHandoverMsgC = 0x138D;
        internal const ushort QmiLink1Rx = 0x138E;
        internal const ushort QmiLink1Tx = 0x138F;
        internal const ushort QosInfoCodeUpdateLogging = 0x13AF;
        /// <summary>
        /// 0x13B2 follows directly after the TX and RX vocoder PCM ids 0x13B0 and 0x13B1, which are
        /// declared in the LTE audio region instead of here.
        /// </summary>
        internal const ushort LogDecCrcFrameC = 0x13B2;
        /// <summary>
        /// The FLUTE ids are split into two runs, 0x13B3 to 0x13B8 and 0x13BE to 0x13C1, with
        /// 0x13B9 from another family between them.
        /// </summary>
        internal const ushort LogFluteSessionInfoC = 0x13B3;
        internal const ushort LogFluteAdpFileInfoC = 0x13B4;
        internal const ushort LogFluteFileReqInfoC = 0x13B5;
        internal const ushort LogFluteFdtInstC = 0x13B6;
        internal const ushort LogFluteFdtInfoC = 0x13B7;
        internal const ushort LogFluteFileInfoC = 0x13B8;
        internal const ushort LogVoipToCdma3g1xParametersC = 0x13B9;
        internal const ushort LogFluteAdpFileC = 0x13BE;
        internal const ushort LogFluteFdtInstFileC = 0x13BF;
        internal const ushort LogFluteFdtEntriesInfoC = 0x13C0;
        internal const ushort LogFluteFileC = 0x13C1;
        internal const ushort LogDecXscaleYuvFrameC = 0x13CC;
        internal const ushort LogDecXscaleCrcFrameC = 0x13CD;
        internal const ushort LogGpsDcmeSrchJobCompletedC = 0x13CF;

        #endregion

        #region GSM Code Power

        #region Physical Layer
        /// <summary>
        /// The GSM and GPRS ids in this region all fall between 0x5064 and 0x5284. The UMTS NAS,
        /// voice and GPS regions that follow are nested inside this region but use 0x7xxx values.
        /// </summary>
        internal const ushort PowerScanResults = 0x5064;
        internal const ushort GsmL1FcchDecode = 0x5065;
        internal const ushort GsmL1SchDecode = 0x5066;
        // Also Cell Select!
        internal const ushort GsmL1BurstMetrics = 0x506C;
        
        internal const ushort GsmPagingData = 0x506F;
        internal const ushort GsmSurroundCellEngineMode = 0x5070;
        internal const ushort GsmSurroundCellBaList = 0x5071;
        internal const ushort GsmL1ServingCellInfo = 0x5072;
        internal const ushort GsmL1GstmrAdj = 0x5073;
        internal const ushort GsmL1NeighborCellAcquisition = 0x5075;
        internal const ushort GsmL1TxlevTimingAdvance = 0x5076;
        internal const ushort GsmL1PdmAdjVer2 = 0x5078;
        internal const ushort GsmL1EnhancedMessageMetrics = 0x5079;
        internal const ushort GsmL1ServingAuxiliaryMeasurements = 0x507A;
        internal const ushort GsmL1NeighborCellAuxiliaryMeasurements = 0x507B;
        internal const ushort GsmAfcAdjust = 0x507C;
        internal const ushort GsmL1MonitorBursts = 0x5082;
        internal const ushort GsmL1NeighborCellSchBurstMetrics = 0x5083;
        internal const ushort GsmL1NeighborCellSchMessageMetrics = 0x5084;
        internal const ushort GsmL1NeighborCellBcchBurstMetrics = 0x5085;
        internal const ushort GsmL1NeighborCellBcchMessageMetrics = 0x5086;
        /// <summary>
        /// The neighbour SCH metrics V2, 0x5087, is separate from the SCH burst and message
        /// metrics, 0x5083 and 0x5084.
        /// </summary>
        internal const ushort GsmL1NeighborCellSchMetricsV2 = 0x5087;

        // Added in B8:
        internal const ushort GsmMdspCommand = 0x508C;
        internal const ushort GsmGl1HardwareCommand = 0x508D;
        internal const ushort GsmMdspScalingFactors = 0x508E;
        /// <summary>
        /// 0x5092 is declared before 0x5091. This has no effect, but check the values rather than
        /// the order when adding an ESAIC id.
        /// </summary>
        internal const ushort GsmL1EsaicDataMetrics = 0x5092;
        internal const ushort GsmL1EsaicVoiceMetrics = 0x5091;
        #endregion
        #region Data Link
        internal const ushort GsmL2States = 0x50C8;
        internal const ushort GsmL2TransmissionStatus = 0x50C9;
        internal const ushort GsmL2OutstandingFrame = 0x50CA;
        #endregion

        #region GSM RR
        internal const ushort GsmRrState = 0x512C;
        internal const ushort GsmRrProtocolError = 0x512E;

        // Capture actual Rach action messages:
        internal const ushort GsmRrSignalingMessage = 0x512F;
        internal const ushort GsmRrCellSelectionAndReselectionParameters = 0x5130;
        /// <summary>
        /// The GSM RR RACH control id 0x5131 is separate from WcdmaRachControlParameters 0x4123.
        /// The two cannot be swapped even though their names match.
        /// </summary>
        internal const ushort GsmRrRachControlParameters = 0x5131;
        internal const ushort GsmRrControlChannelDescParams = 0x5132;
        internal const ushort GsmRrCellOptions = 0x5133;
        internal const ushort GsmRrCellInformation = 0x5134;
        internal const ushort GsmRrChannelConfiguration = 0x5135;
        internal const ushort GsmRrCipheringMode = 0x5136;
        internal const ushort GsmRrCellSelectionAndReselectionMeasurements = 0x5137;
        internal const ushort GsmRrDownlinkSignalingCounter = 0x5138;
        internal const ushort GsmRrRadioLinkTimeoutCounter = 0x5139;
        internal const ushort GsmRrSacchReport = 0x513A;
        /// <summary>
        /// The RR BA list 0x513C is a different id from GsmSurroundCellBaList 0x5071.
        /// </summary>
        internal const ushort GsmRrBaList = 0x513C;

        #endregion

        #region GSM CS Data
        internal const ushort GsmCsDataRxFrames = 0x5190;
        internal const ushort GsmCsDataTxFrames = 0x5191;
        #endregion

        #region GSM 3G
        /// <summary>
        /// 0x525C is declared before 0x5258 to 0x525B. The 3G reselection ids 0x5262 and 0x5263 are
        /// in the GPRS region.
        /// </summary>
        internal const ushort GsmRr3gRejectedCells = 0x525C;

        internal const ushort GsmIdleModeWcdmaKnownList = 0x5258;
        internal const ushort GsmDedicatedModeFillSampleRam = 0x5259;
        internal const ushort GsmDedicatedModeWcdmaCellList = 0x525A;
        internal const ushort Gsm3gDedicatedMeasurements = 0x525B;
        #endregion

        #region GPRS RR
        /// <summary>
        /// The GPRS RR and GRR ids from 0x51F4 to 0x51FF run without gaps, twelve values in all.
        /// </summary>
        internal const ushort GprsIndicators = 0x51F4;
        internal const ushort GprsGeneralParameters = 0x51F5;
        internal const ushort GprsCellOptions = 0x51F6;
        internal const ushort GprsPowerControlParameters = 0x51F7;
        internal const ushort GprsMobileAllocation = 0x51F8;
        internal const ushort PbcchDescription = 0x51F9;

        internal const ushort GrrState = 0x51FA;
        internal const ushort GrrCellReselectionParameters = 0x51FB;
        internal const ushort GrrCellReselectionMeasurements = 0x51FC;
        internal const ushort GrrPacketSystemInformation1 = 0x51FD;
        internal const ushort GrrPacketSystemInformation2 = 0x51FE;
        internal const ushort GrrPacketSystemInformation3 = 0x51FF;
        
        // Cell selection in B9
        internal const ushort Grr3gReselectionMeasurementsParameters = 0x5262;
        internal const ushort Grr3gReselectionMeasurements = 0x5263;
        #endregion

        #region GRLC
        internal const ushort RlcUlAbnormalReleaseCounts = 0x5200;
        internal const ushort RlcUlEventCounts = 0x5201;
        internal const ushort RlcUlStatistics = 0x5202;

        internal const ushort GprsEgprsRlcUlStatistics = 0x5207;
        /// <summary>
        /// The EGPRS uplink and downlink ack/nack ids are 0x5209 and 0x5211, declared apart.
        /// </summary>
        internal const ushort EgprsRlcUplinkAckNack = 0x5209;

        internal const ushort RlcUlReleaseIndicator = 0x520D;
        /// <summary>
        /// The release indicators are 0x520D for UL and 0x520E for DL, and the ack/nack parameters
        /// are 0x520F for UL and 0x5210 for DL. In both pairs DL is UL plus one.
        /// </summary>
        internal const ushort RlcUlAcknackParameters = 0x520F;

        internal const ushort RlcDlStatistics = 0x520A;
        internal const ushort RlcDlReleaseIndicator = 0x520E;
        internal const ushort RlcDlAcknackParameters = 0x5210;
        internal const ushort EgprsRlcDownlinkAckNack = 0x5211;
        #endregion

        #region LLC
        /// <summary>
        /// The LLC ids 0x5212 to 0x5217 are consecutive. The ready timer Ver2 is 0x521A, three
        /// above the original 0x5217.
        /// </summary>
        internal const ushort LlcMeLlmeInformation = 0x5212;
        internal const ushort LlcSapiStates = 0x5213;
        internal const ushort LlcXidInformation = 0x5214;
        internal const ushort LlcPduStatistics = 0x5215;
        internal const ushort LlcPeriodicStatistics = 0x5216;
        internal const ushort LlcReadyTimerStatus = 0x5217;
        internal const ushort LlcReadyTimerStatusVer2 = 0x521A;
        #endregion

        #region SNDCP
        /// <summary>
        /// The SNDCP ids 0x521C to 0x5221 are consecutive.
        /// </summary>
        internal const ushort SndcpActivePdpContexts = 0x521C;
        internal const ushort SndcpPdpContextInformation = 0x521D;
        internal const ushort SndcpStates = 0x521E;
        internal const ushort SndcpPduStatistics = 0x521F;
        internal const ushort SndcpUlTcpHeader = 0x5220;
        internal const ushort SndcpDlTcpHeader = 0x5221;
        #endregion

        #region GMAC
        /// <summary>
        /// The GMAC ids 0x5226 to 0x522B are consecutive. DorbeTra is part of two names here and
        /// must be written as is.
        /// </summary>
        internal const ushort MacSignalingMessages = 0x5226;
        internal const ushort MacState = 0x5227;
        internal const ushort DorbeTraTbfEstablish = 0x5228;
        internal const ushort DorbeTraTbfRelease = 0x5229;
        internal const ushort MacDlTbfEstablish = 0x522A;
        internal const ushort MacDlTbfReleaseIndicator = 0x522B;
        #endregion
        #region One Message Include states from all layers
        /// <summary>
        /// In both pairs the downlink id is declared first but is one above the uplink id: 0x5206
        /// over 0x5205 and 0x522D over 0x522C.
        /// </summary>
        internal const ushort GprsEgprsRlcDownlinkHeader = 0x5206;
        internal const ushort GprsEgprsRlcUplinkHeader = 0x5205;
        internal const ushort GprsEgprsMacDownlinkAcknack = 0x522D;
        internal const ushort GprsEgprsMacUplinkAcknack = 0x522C;
        #endregion

        #region GMM/SM
        internal const ushort GprsSmGmmOtaSignalingMessage = 0x5230;
        #endregion

        #region Air interface Ov
        internal const ushort GprsAirInterfaceSummary = 0x5231;
        #endregion

        #region GPL1
        /// <summary>
        /// These names, such as L1Agc, TimingAdvance and PowerControl, have no technology prefix.
        /// They are distinct from the WCDMA and LTE ids with similar names, and they are
        /// consecutive from 0x5232 to 0x5237.
        /// </summary>
        internal const ushort L1Agc = 0x5232;
        internal const ushort TimingAdvance = 0x5233;
        internal const ushort PowerControl = 0x5234;
        internal const ushort L1TransferSummary = 0x5235;
        internal const ushort L1HoppingArfcns = 0x5236;
        internal const ushort TransmitScheduledResults = 0x5237;

        /// <summary>
        /// Each message metrics id is its burst metrics id plus 8. For example, burst A 0x5245 plus
        /// 8 gives message A 0x524D, and the same holds through D, 0x5248 to 0x5250.
        /// </summary>
        internal const ushort L1BurstMetricsA = 0x5245;
        internal const ushort L1BurstMetricsB = 0x5246;
        internal const ushort L1BurstMetricsC = 0x5247;
        internal const ushort L1BurstMetricsD = 0x5248;

        internal const ushort L1MessageMetricsA = 0x524D;
        internal const ushort L1MessageMetricsB = 0x524E;
        internal const ushort L1MessageMetricsC = 0x524F;
        internal const ushort L1MessageMetricsD = 0x5250;
        internal const ushort DlptcchBurstMetric = 0x5251;
        internal const ushort DlptcchMessageMetric = 0x5252;
        #endregion

        #region ONE MESSAGE TO SPLIT INTO DIFFERENT METRICS
        internal const ushort UplinkTbfDataBlockCount = 0x523F;
        internal const ushort DownlinkPayloadBitStreamInSrbLoopbackMode = 0x522E;
        #endregion

        #region CBS
        /// <summary>
        /// This cell broadcast id, 0x5284, is the highest value in the GSM range.
        /// </summary>
        internal const ushort WmsCellBroadcastReceive = 0x5284;
        #endregion

        #region UMTS NAS
        /// <summary>
        /// The NAS GMM, MM and registration state ids, 0x7130 to 0x7132, are consecutive.
        /// </summary>
        internal const ushort UmtsNasGmmState = 0x7130;
        internal const ushort UmtsNasMmState = 0x7131;
        internal const ushort UmtsNasRegState = 0x7132;

        // WG1 interface only, does not log GSM A-I CM packets.
        // 0x7134 packet contains GSM A-I CM packet.
        internal const ushort UmtsNasCsConnectionManagementCallSetup = 0x7133;

        // WG1 interface only, does not log GSM A-I CM packets.
        // 0x7134 packet contains GSM A-I CM packet.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
        internal const ushort UmtsNasPsConnectionManagement = 0x7134;

        // GSM A-I CM interface only, does not logCM packets.
        // 0x7133 packet contains A1 CM packets.
        // This packet is known as "Negotiated" from NORRIRAWirelessIPhoneDll sources.
        internal const ushort UmtsNasMmCharacteristics = 0x7135;
        internal const ushort UmtsNasQos = 0x7136;

        internal const ushort UmtsNasConnectionBearerCapability = 0x7137;
        /// <summary>
        /// Call release 0x713D and call change 0x713E are separate from call setup 0x7133, which is
        /// declared above.
        /// </summary>
        internal const ushort UmtsNasCsConnectionManagementCallReleaseInformation = 0x713D;
        internal const ushort UmtsNasCsConnectionManagementCallChangeInformation = 0x713E;

        // GSM A-I CM interface only, does not log CM packets.
        // Packets 0x7133 and 0x7135 contains A1 CM packets.
        // This packet is known as "Dynamic" from NORRIRAWirelessIPhoneDll sources.
        internal const ushort UmtsUeDynamicId = 0x7138;
        internal const ushort UmtsUeStaticId = 0x7139;
        /// <summary>
        /// The NAS signalling id is 0x713A, while the EPLMN list jumps to 0x7150.
        /// </summary>
        internal const ushort UmtsNasSignaling = 0x713A;
        internal const ushort UmtsNasEplmnList = 0x7150;
        #endregion

        #region GSM WCDMA -- Voice
        /// <summary>
        /// Each Version2 vocoder id is its original plus 4: UL 0x713F becomes 0x7143 and DL 0x7140
        /// becomes 0x7144.
        /// </summary>
        internal const ushort GsmUmtsUlTxVocoderPacketCharacteristics = 0x713F;
        internal const ushort GsmUmtsDlRxVocoderPacketCharacteristics = 0x7140;

        internal const ushort GsmUmtsUlTxVocoderPacketCharacteristicsVersion2 = 0x7143;
        internal const ushort GsmUmtsDlRxVocoderPacketCharacteristicsVersion2 = 0x7144;
        #endregion

        #region GPS

        #region aGPS
        internal const ushort AagpsReportClock = 0x7002;
        internal const ushort AagpsReportPosition = 0x7003;
        internal const ushort AagpsReportMeasurement = 0x7005;
        internal const ushort AagpsReportRfStatus = 0x7008;
        internal const ushort AagpsReportFrequencyCalibration = 0x7009;
        internal const ushort AagpsReportPrescribedDwellResults = 0x700D;
        internal const ushort AagpsReportPositionType2 = 0x701E;
        internal const ushort AagpsReportMeasurementType3 = 0x701F;
        #endregion

        #region LSM
        /// <summary>
        /// The LSM ids 0x7012, 0x7017 and 0x701D fall between the aGPS ids 0x700D and 0x701E, so
        /// the two GPS regions overlap in value.
        /// </summary>
        internal const ushort LsmReportEvent = 0x7012;
        internal const ushort LsmPdsmPositionReportCallback = 0x7017;
        internal const ushort LsmReportPositionUncertaintyEllipse = 0x701D;
        #endregion
        #endregion

        #region Deprecated logids
        /// <summary>
        /// Despite the region heading, these constants compile like any other and carry no Obsolete
        /// attribute. References to them produce no warning.
        /// </summary>
        internal const ushort LogUmtsResponseNotify = 0x7401;
        internal const ushort LogGetCallInfo = 0x7404;
        #endregion
        #endregion

        #region LTE
        #region LTE - RLC
        /// <summary>
        /// For each RLC mode here the UL id is the DL id plus 0x10: AM goes from 0xB082 to 0xB092
        /// and UM from 0xB086 to 0xB096.
        /// </summary>
        internal const ushort LteRlcDownlinkAmAllPdu = 0xB082;
          
        internal const ushort LteRlcDownlinkUmDataPdu = 0xB086;
        
        internal const ushort LteRlcUplinkAmAllPdu = 0xB092;
        
        internal const ushort LteRlcUplinkUmDataPdu = 0xB096;
     #endregion

        #region LTE - Physical Layer
        /// <summary>
        /// The ML1 configuration ids are consecutive from 0xB160 to 0xB166. The AGC TX report,
        /// 0xB146, is listed first but falls outside that run.
        /// </summary>
        internal const ushort LteAgcTxReport = 0xB146;
        internal const ushort LteMl1DownlinkCommonConfiguration = 0xB160;
        internal const ushort LteMl1DownlinkDedicatedConfiguration = 0xB161;
        internal const ushort LteMl1UplinkCommonConfiguration = 0xB162;
        internal const ushort LteMl1UplinkDedicatedConfiguration = 0xB163;
        internal const ushort LteMl1GrantManagerCommonConfiguration = 0xB164;
        internal const ushort LteMl1GrantManagerDedicatedConfiguration = 0xB165;
        internal const ushort LteMl1PrachConfiguration = 0xB166;
        internal const ushort LteMl1DciInformationReport = 0xB16C;
        internal const ushort LteMl1PdschStatIndication = 0xB173;
        /// <summary>
        /// 0xB18A is declared before the lower 0xB179. This region is not in numeric order.
        /// </summary>
        internal const ushort LteMl1RadioLinkMonitoring = 0xB18A;
        internal const ushort LteMl1ConnectedModeLteIntrafrequencyMeasurementResults = 0xB179;
        internal const ushort LteMl1UeMobilityStateChange = 0xB17E;
        internal const ushort LteMl1ServingCellMeasurementsAndEvaluation = 0xB17F;
        internal const ushort LteMl1ReselectionCandidatesLogPacket = 0xB186;

        #endregion

        #region New logids wrt B17

        internal const ushort QualcommLteRlcDownlinkConfiguration = 0xB081;
        /// <summary>
        /// The same UL-equals-DL-plus-0x10 rule holds for RLC statistics (0xB087 and 0xB097), PDCP
        /// statistics (0xB0A4 and 0xB0B4) and PDCP data PDUs (0xB0A1 and 0xB0B1).
        /// </summary>
        internal const ushort LteRlcDlStatistics = 0xB087;
        internal const ushort LteRlcUlStatistics = 0xB097;
        internal const ushort LtePdcpDlStatistics = 0xB0A4;
        internal const ushort LtePdcpUlStatistics = 0xB0B4;
        /// <summary>
        /// The RRC OTA, MIB and serving cell information ids are consecutive from 0xB0C0 to 0xB0C2.
        /// </summary>
        internal const ushort LteRrcOtaMessage = 0xB0C0;
        internal const ushort LteRrcMibMessage = 0xB0C1;
        internal const ushort LteRrcServingCellInformation = 0xB0C2;
        /// <summary>
        /// The four ESM message ids, 0xB0E0 to 0xB0E3, have EMM counterparts 0x0A higher, 0xB0EA to
        /// 0xB0ED, in the same order: protected incoming, protected outgoing, plain incoming, plain
        /// outgoing.
        /// </summary>
        internal const ushort LteNasEsmSecurityProtectedOtaIncomingMessage = 0xB0E0;
        internal const ushort LteNasEsmSecurityProtectedOtaOutgoingMessage = 0xB0E1;
        internal const ushort LteNasEsmPlainOtaIncomingMessage = 0xB0E2;
        internal const ushort LteNasEsmPlainOtaOutgoingMessage = 0xB0E3;
        internal const ushort LteNasEsmBearerContextState = 0xB0E4;
        internal const ushort LteNasEsmBearerContextInfo = 0xB0E5;
        internal const ushort LteNasEmmSecurityProtectedOtaIncomingMessage = 0xB0EA;
        internal const ushort LteNasEmmSecurityProtectedOtaOutgoingMessage = 0xB0EB;
        internal const ushort LteNasEmmPlainOtaIncomingMessage = 0xB0EC;
        internal const ushort LteNasEmmPlainOtaOutgoingMessage = 0xB0ED;
        internal const ushort LteNasEmmState = 0xB0EE;
        internal const ushort LteNasEmmUsimCardMode = 0xB0EF;
        /// <summary>
        /// LL1 and ML1 ids are mixed throughout this region, in no numeric order. Search for a
        /// literal before adding a value.
        /// </summary>
        internal const ushort LteLl1NeighborCellMeasurementsAndTracking = 0xB119;
        internal const ushort LteLl1PcfichDecodingResults = 0xB12A;
        internal const ushort LteMl1IdleNeighborCellMeasurement = 0xB192;
        internal const ushort LteMl1ServingCellMeasurementResult = 0xB193;
        internal const ushort LteMl1NeighborMeasurement = 0xB180;
        internal const ushort LteMl1ConnModeNeighborMeasurementReqResp = 0xB195;
        internal const ushort LteLl1PucchCspLog = 0xB14D;
        internal const ushort LteLl1PuschCspLog = 0xB14E;
        internal const ushort LteMl1PdcchPhichIndicationReport = 0xB16B;
        internal const ushort LteMl1UplinkPacketBuildIndication = 0xB172;
        internal const ushort LteLl1ServingCellFrameTiming = 0xB114;
        internal const ushort LteLl1PdschDemapperConfiguration = 0xB126;
        internal const ushort LteLl1PhichDecodingResults = 0xB12C;
        internal const ushort LteLl1PbchDecodingResults = 0xB12E;
        internal const ushort LteLl1PdschDecodingResults = 0xB132;
        internal const ushort LteLl1PuschTxReport = 0xB139;
        internal const ushort LteLl1PucchTxReport = 0xB13C;
        internal const ushort LteLl1SrsTxReport = 0xB140;
        internal const ushort LteLl1RachTxReport = 0xB144;
        internal const ushort LteMl1RandomAccessRequestReport = 0xB167;
        internal const ushort LteMl1RandomAccessResponseReport = 0xB168;
        /// <summary>
        /// These two names are spelled Mll, not Ml1, and must be referenced with that spelling.
        /// </summary>
        internal const ushort LteMllUeIdentificationMessage = 0xB169;
        internal const ushort LteMllContentionResolutionMessage = 0xB16A;
        internal const ushort LteMl1PuschPowerControl = 0xB16E;
        internal const ushort LteMl1PucchPowerControl = 0xB16F;
        internal const ushort LteMl1PbchDecodeLogPacket = 0xB183;
        internal const ushort LteMl1CdmaNeighborMeasurementsLogPacket = 0xB185;
        /// <summary>
        /// The LTE MAC ids fall between 0xB061 and 0xB067. DorbeTra appears in two of the names as
        /// written.
        /// </summary>
        internal const ushort LteMacDlTransportBlock = 0xB063;
        internal const ushort LteDorbeTraTransportBlock = 0xB064;
        internal const ushort QualcommLteMacBufferStatus = 0xB066;
        internal const ushort LteDorbeTraTxStatistics = 0xB067;
        internal const ushort LteMacRachTrigger = 0xB061;
        internal const ushort LteMacRachAttempt = 0xB062;
        internal const ushort LteMl1TddConfiguration = 0xB1B0;
        internal const ushort LteMl1TddAckNakReport = 0xB1B1;
        internal const ushort LteLl1AgcReport = 0xB111;
        internal const ushort LteLl1RxfeAgcReport = 0xB112;
        internal const ushort LteLl1PssResults = 0xB113;
        internal const ushort LteLl1SssResults = 0xB115;
        internal const ushort LteLl1ServingCellMeasurementResults = 0xB116;
        internal const ushort LteMl1GmTxReport = 0xB16D;
        /// <summary>
        /// This name uses L1 where neighbouring names use Ll1, and writes PDCCH in capitals. Both
        /// spellings are part of the identifier.
        /// </summary>
        internal const ushort LteL1PDCCHDecodingResults = 0xB130;
        internal const ushort LteMl1InitialAcquisitionResults = 0xB176;
        internal const ushort LtePdcpDlDataPdu = 0xB0A1;
        internal const ushort LtePdcpUlDataPdu = 0xB0B1;
        internal const ushort QualcommLteRrcEmbmsBearerInfoList = 0xB0C6;
        internal const ushort QualcommLteEmbmsQoSWarningIndication = 0xB0C7;
        internal const ushort QualcommLteLl1EmbmsWhitenedMatrices = 0xB125;
        internal const ushort QualcommLteEmbmsCer = 0xB127;
        internal const ushort QualcommLteMl1MsiConfig = 0xB1BA;
        internal const ushort QualcommLteMl1EmbmsConfig = 0xB1BB;
        internal const ushort QualcommLteMlaPmchResultsStatistics = 0xB1BE;

        internal const ushort QualcommLTEMl1IratMeasurementRequest = 0xB187;
        internal const ushort QualcommLteMl1IratMdb = 0xB188;
        internal const ushort QualcommLteMl1ConnectedModeWCDMAMeasurementResults = 0xB19B;
        internal const ushort QualcommLteMl1GsmMeasurements = 0xB19D;
        internal const ushort QualcommLteMl1TdsMeasurementResults = 0xB1C1;
        internal const ushort QualcommLteMl1TdsConnectedModeMeasurementRequest = 0xB1C3;
        internal const ushort LteMl1CdrxEventsInfo = 0xB198;
        internal const ushort LteMl1ConnectedModeInterfreqMeasResult = 0xB19E;
        #endregion
        #endregion
        #region TD SCDMA

        /// <summary>
        /// The TD-SCDMA ids run from 0xD001 to 0xD124. The WCDMA families with similar names, such
        /// as HSDPA and RLC, use 0x4xxx values and do not overlap with these.
        /// </summary>
        internal const ushort TdscdmaMeasurementRscp = 0xD001;
        internal const ushort TdscdmaCellReselectionConfiguration = 0xD004;
        internal const ushort TdscdmaCellReselectionRankLogPacket = 0xD009;
        internal const ushort TdscdmaMeasurementAccumulatedRscp = 0xD00A;
        internal const ushort TdscdmaMeasurementAccumulatedIscpLogPacket = 0xD00B;
        internal const ushort TdscdmaMeasurementQualityResultLogPacket = 0xD00C;
        internal const ushort TdscdmaL1DlCommonPhyChanCfgLogPacket = 0xD012;
        internal const ushort TdscdmaL1DpchDlConfiguration = 0xD013;
        internal const ushort TdscdmaL1DlFpachDecodeResult = 0xD015;
        internal const ushort TdscdmaL1DlBler = 0xD016;
        internal const ushort TdscdmaL1UlDchConfigurations = 0xD020;
        internal const ushort TdscdmaL1UlDpchConfigurations = 0xD023;
        internal const ushort TdscdmaL1UlRachCfgCmd = 0xD024;
        internal const ushort TdscdmaL1UlPrachFpachCfgCmd = 0xD025;
        internal const ushort TdscdmaL1UlRandomAccessCfgLogPacket = 0xD026;
        internal const ushort TdscdmaL1UlFwUpPchfgCmd = 0xD027;
        internal const ushort TdscdmaL1UlFwPrachCfgCmd = 0xD028;
        internal const ushort TdscdmaL1UlFwDpchCfgCmd = 0xD029;
        /// <summary>
        /// The TD-SCDMA HSDPA ids 0xD030 to 0xD035 are unrelated in value to the WCDMA HSDPA ids
        /// that start at 0x4200.
        /// </summary>
        internal const ushort TdscdmaL1HsdpaConfiguration = 0xD030;
        internal const ushort TdscdmaL1HsdpaDecodeStatus = 0xD031;
        internal const ushort TdscdmaL1HsdpaHsscchStatistics = 0xD032;
        internal const ushort TdscdmaL1HsdpaHarqStatistics = 0xD033;
        internal const ushort TdscdmaL1HsdpaOuterLoopCQI = 0xD035;
        internal const ushort TdscdmaL1UpaStatsInfoLogPacket = 0xD048;
        internal const ushort TdscdmaMeasurementSib19 = 0xD059;
        internal const ushort TdscdmaRxdTable = 0xD06D;
        /// <summary>
        /// The UL and DL RLC state ids are 0xD080 and 0xD083, and the AM statistics are 0xD08A and
        /// 0xD08F. The offset between UL and DL is not the same for the two pairs.
        /// </summary>
        internal const ushort TdscdmaUlRlcState = 0xD080;
        internal const ushort TdscdmaDlRlcState = 0xD083;
        internal const ushort TdscdmaUlRlcAmStatistics = 0xD08A;
        internal const ushort TdscdmaDlRlcAmStatistics = 0xD08F;
        internal const ushort TdscdmaUlMacCfgLogPacket = 0xD0B2;
        internal const ushort TdscdmaDlMacCfgLogPacket = 0xD0B3;
        internal const ushort TdscdmaRachConfiguration = 0xD0B4;
        internal const ushort TdscdmaRrcModesAndStates = 0xD0E0;
        internal const ushort TdscdmaRrcCellId = 0xD0E2;
        internal const ushort TdscdmaRrcSignalingMessageLogPacket = 0xD0E3;
        /// <summary>
        /// Both Tfw and Fw prefixes appear in the names that follow. Each constant must be
        /// referenced with its own prefix.
        /// </summary>
        internal const ushort TdscdmaTfwTrackingMode = 0xD100;
        internal const ushort TdscdmaFwTrackingLoopResults = 0xD108;
        internal const ushort TdscdmaFwEhichDecodingResults = 0xD113;
        internal const ushort TdscdmaFwEagchDecodingResults = 0xD114;
        internal const ushort TdscdmaFwUlDpchEncodingResults = 0xD115;
        internal const ushort TdscdmaFwPrachEncodingResults = 0xD116;
        internal const ushort TdscdmaFwUppchEncodingResults = 0xD117;
        internal const ushort TdscdmaFwHssichEncodingResult = 0xD118;
        internal const ushort TdscdmaFwEpuchEncodingResults = 0xD119;
        internal const ushort TdscdmaTfwUplinkReport = 0xD11B;
        internal const ushort TdscdmaFwUplinkTiming = 0xD11D;
        internal const ushort TdscdmaTfwCqi = 0xD121;
        internal const ushort TdscdmaTfwHsschDecodingResults = 0xD124;
        /// <summary>
        /// These five ids, 0xBAD to 0xBB5, are much lower than the TD-SCDMA values around them. The
        /// region they sit in has no effect on their use.
        /// </summary>
        internal const ushort NorriraPrintLog = 0xBAD;
        internal const ushort WcdmaNorriraSirLog = 0xBAE;
        internal const ushort GsmNorriraCILog = 0xBB1;
        internal const ushort NorriraRrcSignalingMessages = 0xBB3;
        internal const ushort WcdmaNorriraTimerLogReport = 0xBB5;
        #endregion
        #region LTE - Audio
        
        #region DSP AMR
        /// <summary>
        /// These two ids, 0x13B0 and 0x13B1, lie in the same numeric run as the CDMA region's
        /// 0x13B2, although they are declared here.
        /// </summary>
        internal const ushort TXVocoderPCMPacket = 0x13B0;
        internal const ushort RXVocoderPCMPacket = 0x13B1;
        #endregion
        #region ADSP 
        /// <summary>
        /// The internal and external TX and RX PCM ids are consecutive from 0x14F6 to 0x14F9.
        /// </summary>
        internal const ushort ADSPInternalTxAudioPCM = 0x14F6;
        internal const ushort ADSPInternalRxAudioPCM = 0x14F7;
        internal const ushort ADSPExternalTxAudioPCM = 0x14F8;
        internal const ushort ADSPExternalRxAudioPCM = 0x14F9;
        /// <summary>
        /// These two names begin ADS, not ADSP, and must be referenced as written.
        /// </summary>
        internal const ushort ADSAudioDecoderInput = 0x152E;
        internal const ushort ADSAudioEncoderOutput = 0x1536;
        internal const ushort ADSPAFerRxTxPCM = 0x1586;
        internal const ushort ADSPAVcpVoiceProcRxTx = 0x158A;
        internal const ushort ADSPAVcpVoiceStrmRxTx = 0x158B;
        #endregion
        #endregion  

        #region IMS

        #region B10 IMS
        /// <summary>
        /// The IMS ids 0x1568 to 0x156E are consecutive. The AMR redundancy id, 0x1571, follows
        /// after a gap that is filled by the network IP ids from 0x1572.
        /// </summary>
        internal const ushort RtpSnAndPayloadLogPacket = 0x1568;
        internal const ushort RtpPacketLoss = 0x1569;
        internal const ushort RtcpPacket = 0x156A;
        internal const ushort QdjEnqueue = 0x156B;
        internal const ushort QdjDequeue = 0x156C;
        internal const ushort QdjUpdate = 0x156D;
        internal const ushort ImsMessage = 0x156E;
        internal const ushort AmrRedundancy = 0x1571;
        #endregion
        /// <summary>
        /// The video jitter ids 0x15CB and 0x15CC are separate from the camera, encoder and playout
        /// ids 0x1751 to 0x1753.
        /// </summary>
        internal const ushort ImsVdjEnqueue = 0x15CB;
        internal const ushort ImsVdjDequeue = 0x15CC;
        internal const ushort ImsCamera = 0x1751;
        internal const ushort ImsVideoEncoder = 0x1752;
        internal const ushort ImsVideoPlayout = 0x1753;

        internal const ushort ImsVoiceCallStatistics = 0x17F2;
        internal const ushort ImsVoLTESessionSetup = 0x1830;
        internal const ushort ImsRegistration = 0x1832;
        #endregion

        /// <summary>
        /// These eight ids are declared outside any region. The Um set mirrors the Rm set at plus
        /// 4; for example, Rm TX full 0x1574 plus 4 gives Um TX full 0x1578.
        /// </summary>
        internal const ushort NetworkIpRmTx80Bytes = 0x1572;
        internal const ushort NetworkIpRmRx80Bytes = 0x1573;
        internal const ushort NetworkIpRmTxFull = 0x1574;
        internal const ushort NetworkIpRmRxFull = 0x1575;
        internal const ushort NetworkIpUmTx80Bytes = 0x1576;
        internal const ushort NetworkIpUmRx80Bytes = 0x1577;
        internal const ushort NetworkIpUmTxFull = 0x1578;
        internal const ushort NetworkIpUmRxFull = 0x1579;

        #region Info Collector
        /// <summary>
        /// The ids in this region are 0x1757 to 0x175B and then 0x1760, just above the IMS video
        /// ids 0x1751 to 0x1753.
        /// </summary>
        internal const ushort QualcommEmbmsServiceLayerSession = 0x1757;
        internal const ushort QualcommEmbmsServiceLayerFlute = 0x1758;
        internal const ushort QualcommEmbmsServiceLayerLocalHttpServer = 0x1759;
        internal const ushort QualcommEmbmsServiceLayerServiceDiscovery = 0x175B;
        internal const ushort QualcommEmbmsServiceLayer1FileDownload = 0x1760;
        #endregion

        /// <summary>
        /// This static readonly field is set once by its initializer when the type is initialized,
        /// and it cannot be reassigned. Reading a const does not trigger type initialization,
        /// because the compiler copies the value into the caller. Code that only uses the
        /// identifiers therefore never creates this instance.
        /// </summary>
        private static readonly LogDictionary SingleInstance = new LogDictionary();

        /// <summary>
        /// Internal
        /// </summary>
        private readonly Dictionary<string, ushort> logDictionary;
    }
}
