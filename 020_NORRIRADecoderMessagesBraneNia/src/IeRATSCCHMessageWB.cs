using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRATSCCHMessageWB
    {
        #region IE: RATSCCHMessageWB Definition

        IeTvpRatscch_ACK_OK m_ackOk;
        IeTvpRatscch_ACK_ERR m_ackErr;
        IeTvpRatscch_ACK_UNK m_ackUnk;
        IeTvpRatscch_CMI_PHASE_REQ m_cmiPhaseReq;
        IeTvpRatscch_AMR_CONFIG_REQ_WB m_amrConfigReq;
        IeTvpRatscch_THRESH_REQ m_threshReq;
        public IeTvpRatscch_ACK_OK Optionalack_ok
        {
            get
            {
                return m_ackOk;
            }
            internal set
            {
                m_ackOk = value;
            }
        }
        public IeTvpRatscch_ACK_ERR Optionalack_err
        {
            get
            {
                return m_ackErr;
            }
            internal set
            {
                m_ackErr = value;
            }
        }
        public IeTvpRatscch_ACK_UNK Optionalack_unk
        {
            get
            {
                return m_ackUnk;
            }
            internal set
            {
                m_ackUnk = value;
            }
        }
        public IeTvpRatscch_CMI_PHASE_REQ Optionalcmi_phase_req
        {
            get
            {
                return m_cmiPhaseReq;
            }
            internal set
            {
                m_cmiPhaseReq = value;
            }
        }
        public IeTvpRatscch_AMR_CONFIG_REQ_WB Optionalamr_config_req
        {
            get
            {
                return m_amrConfigReq;
            }
            internal set
            {
                m_amrConfigReq = value;
            }
        }
        public IeTvpRatscch_THRESH_REQ Optionalthresh_req
        {
            get
            {
                return m_threshReq;
            }
            internal set
            {
                m_threshReq = value;
            }
        }
        #endregion 
        #region Codec: RATSCCHMessageWB

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            uint ieType = 0;
            uint ieValue = 0;
            // Read the value of the DefineType.
            ieValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)|DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 8 | DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 16 | DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 24;
            ieType = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) & 0x7;
            if(ieType == 1)
            {
                #region Decode optional IE 'amr_config_req'

                IeTvpRatscch_AMR_CONFIG_REQ_WB IeAmr_config_req = new IeTvpRatscch_AMR_CONFIG_REQ_WB();
                IeAmr_config_req.Decode(frame, cursor, context, ieValue);
                this.Optionalamr_config_req = IeAmr_config_req;
                #endregion 
                return;
            }
            if((ieValue >> 30) == 1)
            {
                #region Decode optional IE 'thresh_req'

                NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ IeThresh_req = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ();
                IeThresh_req.Decode(frame, cursor, context, ieValue & 0x3fffffff);
                this.Optionalthresh_req = IeThresh_req;
                #endregion 
                return;
            }
            if((ieValue & 0xffffff00) != 0)
            {
                return;
            }
            if((ieValue & 0xff) == 1)
            {
                #region Decode optional IE 'ack_ok'

                IeTvpRatscch_ACK_OK IeAck_ok = new IeTvpRatscch_ACK_OK();
                IeAck_ok.Decode(frame, cursor, context);
                this.Optionalack_ok = IeAck_ok;
                #endregion 
                return;
            }
            if((ieValue & 0xff) == 2)
            {
                #region Decode optional IE 'ack_err'

                NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR IeAck_err = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR();
                IeAck_err.Decode(frame, cursor, context);
                this.Optionalack_err = IeAck_err;
                #endregion 
                return;
            }
            if((ieValue & 0xff) == 3)
            {
                #region Decode optional IE 'ack_unk'

                IeTvpRatscch_ACK_UNK IeAck_unk = new IeTvpRatscch_ACK_UNK();
                IeAck_unk.Decode(frame, cursor, context);
                this.Optionalack_unk = IeAck_unk;
                #endregion 
                return;
            }
            if((ieValue & 0xfe)== 4)
            {
                #region Decode optional IE 'cmi_phase_req'

                IeTvpRatscch_CMI_PHASE_REQ IeCmi_phase_req = new IeTvpRatscch_CMI_PHASE_REQ();
                IeCmi_phase_req.Decode(frame, cursor, context, (byte)(ieValue & 0x1));
                this.Optionalcmi_phase_req = IeCmi_phase_req;
                #endregion 
                return;
            }
        }
        #endregion 
    }
}
