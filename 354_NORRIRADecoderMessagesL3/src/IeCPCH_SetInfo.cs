namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCPCH_SetInfo
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IeCPCH_SetID cpch_SetID
        {
            get;
            internal set;
        }
        
        public IeTransportFormatSet transportFormatSet
        {
            get;
            internal set;
        }
        
        public IeTFCS tfcs
        {
            get;
            internal set;
        }
        
        public IeAP_PreambleScramblingCode ap_PreambleScramblingCode
        {
            get;
            internal set;
        }
        
        public IeAP_AICH_ChannelisationCode ap_AICH_ChannelisationCode
        {
            get;
            internal set;
        }
        
        public IeCD_PreambleScramblingCode cd_PreambleScramblingCode
        {
            get;
            internal set;
        }
        
        public IeCD_CA_ICH_ChannelisationCode cd_CA_ICH_ChannelisationCode
        {
            get;
            internal set;
        }
        
        public IeCD_AccessSlotSubchannelList Optionalcd_AccessSlotSubchannelList
        {
            get;
            internal set;
        }
        
        public IeCD_SignatureCodeList Optionalcd_SignatureCodeList
        {
            get;
            internal set;
        }
        
        public IeDeltaPp_m deltaPp_m
        {
            get;
            internal set;
        }
        
        public UL_DPCCH_SlotFormat ul_DPCCH_SlotFormat
        {
            get;
            internal set;
        }
        
        public IeN_StartMessage n_StartMessage
        {
            get;
            internal set;
        }
        
        public IeN_EOT n_EOT
        {
            get;
            internal set;
        }
        
        public IeChannelAssignmentActive channelAssignmentActive
        {
            get;
            internal set;
        }
        
        public CPCH_StatusIndicationMode cpch_StatusIndicationMode
        {
            get;
            internal set;
        }
        
        public IePCPCH_ChannelInfoList pcpch_ChannelInfoList
        {
            get;
            internal set;
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Create the optional bitmap for this sequence.
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap;
            
            // cpch-SetID
            IeCPCH_SetID a_cpch_SetID = new IeCPCH_SetID();
            a_cpch_SetID.Decode(frame, cursor, context);
            cpch_SetID = a_cpch_SetID;
            
            // transportFormatSet
            IeTransportFormatSet a_transportFormatSet = new IeTransportFormatSet();
            a_transportFormatSet.Decode(frame, cursor, context);
            transportFormatSet = a_transportFormatSet;
            
            // tfcs
            IeTFCS a_tfcs = new IeTFCS();
            a_tfcs.Decode(frame, cursor, context);
            tfcs = a_tfcs;
            
            // ap-PreambleScramblingCode
            IeAP_PreambleScramblingCode a_ap_PreambleScramblingCode = new IeAP_PreambleScramblingCode();
            a_ap_PreambleScramblingCode.Decode(frame, cursor, context);
            ap_PreambleScramblingCode = a_ap_PreambleScramblingCode;
            
            // ap-AICH-ChannelisationCode
            IeAP_AICH_ChannelisationCode a_ap_AICH_ChannelisationCode = new IeAP_AICH_ChannelisationCode();
            a_ap_AICH_ChannelisationCode.Decode(frame, cursor, context);
            ap_AICH_ChannelisationCode = a_ap_AICH_ChannelisationCode;
            
            // cd-PreambleScramblingCode
            IeCD_PreambleScramblingCode a_cd_PreambleScramblingCode = new IeCD_PreambleScramblingCode();
            a_cd_PreambleScramblingCode.Decode(frame, cursor, context);
            cd_PreambleScramblingCode = a_cd_PreambleScramblingCode;
            
            // cd-CA-ICH-ChannelisationCode
            IeCD_CA_ICH_ChannelisationCode a_cd_CA_ICH_ChannelisationCode = new IeCD_CA_ICH_ChannelisationCode();
            a_cd_CA_ICH_ChannelisationCode.Decode(frame, cursor, context);
            cd_CA_ICH_ChannelisationCode = a_cd_CA_ICH_ChannelisationCode;
            
            // cd-AccessSlotSubchannelList
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCD_AccessSlotSubchannelList a_Optionalcd_AccessSlotSubchannelList = new IeCD_AccessSlotSubchannelList();
                a_Optionalcd_AccessSlotSubchannelList.Decode(frame, cursor, context);
                Optionalcd_AccessSlotSubchannelList = a_Optionalcd_AccessSlotSubchannelList;
            }
            
            // cd-SignatureCodeList
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCD_SignatureCodeList a_Optionalcd_SignatureCodeList = new IeCD_SignatureCodeList();
                a_Optionalcd_SignatureCodeList.Decode(frame, cursor, context);
                Optionalcd_SignatureCodeList = a_Optionalcd_SignatureCodeList;
            }
            
            // deltaPp-m
            IeDeltaPp_m a_deltaPp_m = new IeDeltaPp_m();
            a_deltaPp_m.Decode(frame, cursor, context);
            deltaPp_m = a_deltaPp_m;
            
            // ul-DPCCH-SlotFormat
            int cast_ul_DPCCH_SlotFormat = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            ul_DPCCH_SlotFormat = (UL_DPCCH_SlotFormat) cast_ul_DPCCH_SlotFormat;
            
            // n-StartMessage
            IeN_StartMessage a_n_StartMessage = new IeN_StartMessage();
            a_n_StartMessage.Decode(frame, cursor, context);
            n_StartMessage = a_n_StartMessage;
            
            // n-EOT
            IeN_EOT a_n_EOT = new IeN_EOT();
            a_n_EOT.Decode(frame, cursor, context);
            n_EOT = a_n_EOT;
            
            // channelAssignmentActive
            IeChannelAssignmentActive a_channelAssignmentActive = new IeChannelAssignmentActive();
            a_channelAssignmentActive.Decode(frame, cursor, context);
            channelAssignmentActive = a_channelAssignmentActive;
            
            // cpch-StatusIndicationMode
            int cast_cpch_StatusIndicationMode = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cpch_StatusIndicationMode = (CPCH_StatusIndicationMode) cast_cpch_StatusIndicationMode;
            
            // pcpch-ChannelInfoList
            IePCPCH_ChannelInfoList a_pcpch_ChannelInfoList = new IePCPCH_ChannelInfoList();
            a_pcpch_ChannelInfoList.Decode(frame, cursor, context);
            pcpch_ChannelInfoList = a_pcpch_ChannelInfoList;
        }
        #endregion
    }
}
