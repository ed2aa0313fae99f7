using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	///<summary>IeCOUNT_C
     ///<para>Constrained by : Fixed bit string. Length : 32</para>
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCOUNT_C
    {

        #region Members
        public UInt32 COUNT_C  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            COUNT_C = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        #endregion Methods
     }



	///<summary>Sequence of PUSCH_SysInfo_LCR_r4
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IePUSCH_SysInfoList_LCR_r4
    {

        #region Members
        private ReadOnlyCollection<IePUSCH_SysInfo_LCR_r4> m__sequence_1;

        public byte _sequence_1_size {get; internal set;}

        public ReadOnlyCollection<IePUSCH_SysInfo_LCR_r4> _sequence_1 
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    var emptyCollection = new List<IePUSCH_SysInfo_LCR_r4>();

                    m__sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfo_LCR_r4>(emptyCollection);
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) +1);

            int BoundedCount1;
            if((8)<_sequence_1_size)
            {
                BoundedCount1 = (int)8;
            }
            else
            {
                BoundedCount1 = _sequence_1_size;
            }

            var _sequence_1_l_ = new List<IePUSCH_SysInfo_LCR_r4>(BoundedCount1);
            for(int i=0; i < 8 && i < _sequence_1_size; i++)
            {
                var _sequence_1_item = new IePUSCH_SysInfo_LCR_r4();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_l_.Add(_sequence_1_item);
            }
            _sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfo_LCR_r4>(_sequence_1_l_);
        }
        #endregion Methods
     }

	///<summary>IeUE_RadioAccessCapability_v380ext
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v380ext
    {

        #region Members
        public IeUE_PositioningCapabilityExt_v380 ue_PositioningCapabilityExt_v380  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _ue_PositioningCapabilityExt_v380_l_ = new IeUE_PositioningCapabilityExt_v380();
            _ue_PositioningCapabilityExt_v380_l_.Decode(frame, cursor, context);
            ue_PositioningCapabilityExt_v380 = _ue_PositioningCapabilityExt_v380_l_;
        }
        #endregion Methods
     }

	///<summary>Sequence of BIT_STRING 
    ///<para>Constrained by : Fixed bit string. Length : 16</para>
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeNID
    {

        #region Members
        private ReadOnlyCollection<byte> m__BitStringArray_NID;

        public ReadOnlyCollection<byte> _BitStringArray_NID 
        {
            get
            {
                if (m__BitStringArray_NID == null)
                {
                    var emptyCollection = new List<byte>();

                    m__BitStringArray_NID = new ReadOnlyCollection<byte>(emptyCollection);
                }
                return m__BitStringArray_NID;
            }
            internal set
            {
                m__BitStringArray_NID = value;
            }
        }

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            int LocalCount1 = 16;
            var _BitStringArray_NID_l_ = new List<byte>(LocalCount1);
            for(int i=0; i < LocalCount1; i++)
            {
                var _BitStringArray_NID_item = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                _BitStringArray_NID_l_.Add(_BitStringArray_NID_item);
            }
            _BitStringArray_NID = new ReadOnlyCollection<byte>(_BitStringArray_NID_l_);
        }
        #endregion Methods
     }

	///<summary>IeMBMS_PhyChInformation_r7
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMBMS_PhyChInformation_r7
    {

        #region Members
        public IeMBMS_CommonPhyChIdentity mbms_CommonPhyChIdentity  {get; internal set;}

        public IeSecondaryCCPCHInfo_MBMS_r7 secondaryCCPCHInfo_MBMS  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _mbms_CommonPhyChIdentity_l_ = new IeMBMS_CommonPhyChIdentity();
            _mbms_CommonPhyChIdentity_l_.Decode(frame, cursor, context);
            mbms_CommonPhyChIdentity = _mbms_CommonPhyChIdentity_l_;

            var _secondaryCCPCHInfo_MBMS_l_ = new IeSecondaryCCPCHInfo_MBMS_r7();
            _secondaryCCPCHInfo_MBMS_l_.Decode(frame, cursor, context);
            secondaryCCPCHInfo_MBMS = _secondaryCCPCHInfo_MBMS_l_;
        }
        #endregion Methods
     }

	///<summary>IeInterFreqMeasurementSysInfo_RSCP
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeInterFreqMeasurementSysInfo_RSCP
    {

        #region Members
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get; internal set; }

        public IeInterFreqCellInfoSI_List_RSCP OptionalinterFreqCellInfoSI_List  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _BitmapOfOptionalFlags_l_ = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags_l_.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags_l_;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                var _OptionalinterFreqCellInfoSI_List_l_ = new IeInterFreqCellInfoSI_List_RSCP();
                _OptionalinterFreqCellInfoSI_List_l_.Decode(frame, cursor, context);
                OptionalinterFreqCellInfoSI_List = _OptionalinterFreqCellInfoSI_List_l_;
            }
        }
        #endregion Methods
     }

	///<summary>IeMin_P_REV
     ///<para>Constrained by : Fixed bit string. Length : 8</para>
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMin_P_REV
    {

        #region Members
        private ReadOnlyCollection<byte> m__BitStringArray_Min_P_REV;

        public ReadOnlyCollection<byte> _BitStringArray_Min_P_REV 
        {
            get
            {
                if (m__BitStringArray_Min_P_REV == null)
                {
                    var emptyCollection = new List<byte>();

                    m__BitStringArray_Min_P_REV = new ReadOnlyCollection<byte>(emptyCollection);
                }
                return m__BitStringArray_Min_P_REV;
            }
            internal set
            {
                m__BitStringArray_Min_P_REV = value;
            }
        }

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            int LocalCount1 = 8;
            var _BitStringArray_Min_P_REV_l_ = new List<byte>(LocalCount1);
            for(int i=0; i < LocalCount1; i++)
            {
                var _BitStringArray_Min_P_REV_item = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                _BitStringArray_Min_P_REV_l_.Add(_BitStringArray_Min_P_REV_item);
            }
            _BitStringArray_Min_P_REV = new ReadOnlyCollection<byte>(_BitStringArray_Min_P_REV_l_);
        }
        #endregion Methods
     }
}
