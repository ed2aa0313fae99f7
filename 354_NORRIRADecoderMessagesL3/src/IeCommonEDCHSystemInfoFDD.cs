using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonEDCHSystemInfoFDD
    {
        private ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoList> m__sequence_1; 
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeUL_Interference Optionalul_InterferenceForCommonEDCH
        {
            get;
            internal set;
        }

        public IeCommon_E_DCH_MAC_d_FlowList common_E_DCH_MAC_d_FlowList
        {
            get;
            internal set;
        }

        public IePRACH_PreambleForEnhancedUplink prach_PreambleForEnhancedUplink
        {
            get;
            internal set;
        }

        public byte initialServingGrantValue
        {
            get;
            internal set;
        }

        public E_DCH_TTI e_dch_TTI
        {
            get;
            internal set;
        }

        public IeE_AGCH_Information e_agch_Information
        {
            get;
            internal set;
        }

        public byte harq_Info
        {
            get;
            internal set;
        }

        public IeUL_DPCHpowerControlInfoForCommonEDCH ul_DPCHpowerControlInfoForCommonEDCH
        {
            get;
            internal set;
        }

        public IeE_DPCCH_Info_r7 e_dpcch_Info
        {
            get;
            internal set;
        }

        public IeE_DPDCH_Info_r8 e_dpdch_Info
        {
            get;
            internal set;
        }

        public byte dl_FDPCH_TPCcommandErrorRate
        {
            get;
            internal set;
        }

        public byte additional_E_DCH_TransmitBackoff
        {
            get;
            internal set;
        }

        public byte max_CCCH_ResourceAllocation
        {
            get;
            internal set;
        }

        public byte max_PeriodForCollisionResolution
        {
            get;
            internal set;
        }

        public byte e_dch_TransmitContinuationOffset
        {
            get;
            internal set;
        }

        public byte ack_nack_support_on_HS_DPCCH
        {
            get;
            internal set;
        }

        public IeMeasurement_Feedback_Info_r7 Optionalmeasurement_Feedback_Info
        {
            get;
            internal set;
        }
        
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoList> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoList>(new List<IeCommon_E_DCH_ResourceInfoList>());
                }
                return m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUL_Interference localOptionalul_InterferenceForCommonEDCH = new IeUL_Interference();
                localOptionalul_InterferenceForCommonEDCH.Decode(frame, cursor, context);
                Optionalul_InterferenceForCommonEDCH = localOptionalul_InterferenceForCommonEDCH;
            }
            
            IeCommon_E_DCH_MAC_d_FlowList localcommon_E_DCH_MAC_d_FlowList = new IeCommon_E_DCH_MAC_d_FlowList();
            localcommon_E_DCH_MAC_d_FlowList.Decode(frame, cursor, context);
            common_E_DCH_MAC_d_FlowList = localcommon_E_DCH_MAC_d_FlowList;
            
            IePRACH_PreambleForEnhancedUplink localprach_PreambleForEnhancedUplink = new IePRACH_PreambleForEnhancedUplink();
            localprach_PreambleForEnhancedUplink.Decode(frame, cursor, context);
            prach_PreambleForEnhancedUplink = localprach_PreambleForEnhancedUplink;
            
            initialServingGrantValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            
            int locale_dch_TTI = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            e_dch_TTI = (E_DCH_TTI)locale_dch_TTI;
            
            IeE_AGCH_Information locale_agch_Information = new IeE_AGCH_Information();
            locale_agch_Information.Decode(frame, cursor, context);
            e_agch_Information = locale_agch_Information;
            
            harq_Info = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            IeUL_DPCHpowerControlInfoForCommonEDCH localul_DPCHpowerControlInfoForCommonEDCH = new IeUL_DPCHpowerControlInfoForCommonEDCH();
            localul_DPCHpowerControlInfoForCommonEDCH.Decode(frame, cursor, context);
            ul_DPCHpowerControlInfoForCommonEDCH = localul_DPCHpowerControlInfoForCommonEDCH;
            
            IeE_DPCCH_Info_r7 locale_dpcch_Info = new IeE_DPCCH_Info_r7();
            locale_dpcch_Info.Decode(frame, cursor, context);
            e_dpcch_Info = locale_dpcch_Info;
            
            IeE_DPDCH_Info_r8 locale_dpdch_Info = new IeE_DPDCH_Info_r8();
            locale_dpdch_Info.Decode(frame, cursor, context);
            e_dpdch_Info = locale_dpdch_Info;
            
            dl_FDPCH_TPCcommandErrorRate = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            
            additional_E_DCH_TransmitBackoff = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            
            max_CCCH_ResourceAllocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
            max_PeriodForCollisionResolution = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 8);
            
            e_dch_TransmitContinuationOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
            ack_nack_support_on_HS_DPCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeMeasurement_Feedback_Info_r7 localOptionalmeasurement_Feedback_Info = new IeMeasurement_Feedback_Info_r7();
                localOptionalmeasurement_Feedback_Info.Decode(frame, cursor, context);
                Optionalmeasurement_Feedback_Info = localOptionalmeasurement_Feedback_Info;
            }
            
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int localReadCount_seq1;
            if (_sequence_1_size > 32) {
                localReadCount_seq1 = 32;
            }
            else {
                localReadCount_seq1 = _sequence_1_size;
            }
            List<IeCommon_E_DCH_ResourceInfoList> localsequence_1 = new List<IeCommon_E_DCH_ResourceInfoList>(localReadCount_seq1);
            for (int localValueCount_seq1 = 0; ((localValueCount_seq1 < 32)  
                        && (localValueCount_seq1 < _sequence_1_size)); localValueCount_seq1++)
            {
                IeCommon_E_DCH_ResourceInfoList localObject_seq1 = new IeCommon_E_DCH_ResourceInfoList();
                localObject_seq1.Decode(frame, cursor, context);
                localsequence_1.Add(localObject_seq1);
            }
            _sequence_1 = new ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoList>(localsequence_1);
        }
    }
}
