using System;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// TAPS document type: IE
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRATSCCHMessage
	{
		
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_OK m_ackOk;
		
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR m_ackErr;
		
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK m_ackUnk;
		
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ m_cmiPhaseReq;
		
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ m_amrConfigReq;
		
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ m_threshReq;
		
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_OK Optionalack_ok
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
		
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR Optionalack_err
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
		
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK Optionalack_unk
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
		
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ Optionalcmi_phase_req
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
		
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ Optionalamr_config_req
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
		
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ Optionalthresh_req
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
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			uint data = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)
				| NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 8
				| NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 16
				| NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 24;
			uint messageType = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) & 7u;
			
			if (messageType == 1u)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ amrConfigReq = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ();
				amrConfigReq.Decode(frame, cursor, context, data);
				Optionalamr_config_req = amrConfigReq;
				return;
			}
			
			if ((data >> 30) == 1u)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ threshReq = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ();
				threshReq.Decode(frame, cursor, context, data & 0x3FFFFFFFu);
				Optionalthresh_req = threshReq;
				return;
			}
			
			if ((data & 0xFF000000u) != 0u || (data & 0x00FFFF00u) != 0u)
			{
				return;
			}
			
			if ((data & 0xFEu) == 4u)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ cmiPhaseReq = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ();
				cmiPhaseReq.Decode(frame, cursor, context, (byte)(data & 1u));
				Optionalcmi_phase_req = cmiPhaseReq;
			}
			else if ((data & 0xFFu) == 1u)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_OK ackOk = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_OK();
				ackOk.Decode(frame, cursor, context);
				Optionalack_ok = ackOk;
			}
			else if ((data & 0xFFu) == 2u)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR ackErr = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR();
				ackErr.Decode(frame, cursor, context);
				Optionalack_err = ackErr;
			}
			else if ((data & 0xFFu) == 3u)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK ackUnk = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK();
				ackUnk.Decode(frame, cursor, context);
				Optionalack_unk = ackUnk;
			}
		}
	}
}
