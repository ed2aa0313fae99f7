using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// ANSI-41 System Parameters
	/// </summary>
	[System.ComponentModel.DisplayName("ANSI-41 System Parameters")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[ParentMessageAttribute(29, typeof(Layer3PchMessage))]
	[MessageAttribute((MessageIdentity)25373)]
	public class PchAnsi41SystemParameters : Layer3PchMessage
	{
		#region Members
		private ReadOnlyCollection<byte> m_tMSI_ZONE_ARRAY;
		private System.UInt16 m_pILOT_PN;
		private System.Byte m_cONFIG_MSG_SEQ;
		private System.UInt16 m_sID;
		private System.UInt16 m_nID;
		private System.Byte m_pACKET_ZONE_ID;
		private System.UInt16 m_rEG_ZONE;
		private System.Byte m_tOTAL_ZONES;
		private System.Byte m_zONE_TIMER;
		private System.Byte m_mULT_SIDS;
		private System.Byte m_mULT_NIDS;
		private System.Byte m_hOME_REG;
		private System.Byte m_fOR_SID_REG;
		private System.Byte m_fOR_NID_REG;
		private System.Byte m_pOWER_UP_REG;
		private System.Byte m_pOWER_DOWN_REG;
		private System.Byte m_pARAMETER_REG;
		private System.Byte m_rEG_PRD;
		private System.Byte m_dIST_REG_INCL;
		private PchAnsi41SystemParameters.TagINCL_DIST_REG_INCL m_optionalINCL_DIST_REG_INCL;
		private System.Byte m_dELETE_FOR_TMSI;
		private IeUSE_TMSI_and_PREF_MSID_TYPE m_uSE_TMSI_and_PREF_MSID_TYPE;
		private System.Byte m_tMSI_ZONE_LEN;
		private System.Byte m_iMSI_T_SUPPORTED;
		private System.Byte m_mAX_NUM_ALT_SO;
		private System.Byte m_aUTO_MSG_SUPPORTED;
		private PchAnsi41SystemParameters.TagINCL_AUTO_MSG_SUPPORTED m_optionalINCL_AUTO_MSG_SUPPORTED;
		private System.Byte m_oTHER_INFO_INCL;
		private PchAnsi41SystemParameters.TagINCL_OTHER_INFO_INCL m_optionalINCL_OTHER_INFO_INCL;
		private System.Byte m_cS_SUPPORTED;
		private System.Byte m_mS_INIT_POS_LOC_SUP_IND;
		private IeConditionalCrc30Bits m_cRC;
		#endregion Members
		#region Static methods
		/// <summary>
		/// Identifies the message based on data, defined by the data model.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchAnsi41SystemParameters));
		}
		/// <summary>
		/// Creates a new message.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchAnsi41SystemParameters(identity, data);
		}
		#endregion Static methods
		#region Constructors
		/// <summary>
		/// Constructs a DecodedMessage, assiging the identity and data.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected PchAnsi41SystemParameters(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}
		#endregion Constructors
		#region Properties
		/// <summary>
		/// PN value of the forward CDMA Pilot Channel transmitted by the base station
		/// </summary>
		[System.ComponentModel.DisplayName("PILOT_PN")]
		public ushort PILOT_PN
		{
			get
			{
				return this.m_pILOT_PN;
			}
			internal set
			{
				this.m_pILOT_PN = value;
			}
		}
		/// <summary>
		/// Base station configuration sequence number
		/// </summary>
		[System.ComponentModel.DisplayName("CONFIG_MSG_SEQ")]
		public byte CONFIG_MSG_SEQ
		{
			get
			{
				return this.m_cONFIG_MSG_SEQ;
			}
			internal set
			{
				this.m_cONFIG_MSG_SEQ = value;
			}
		}
		/// <summary>
		/// System identification number
		/// </summary>
		[System.ComponentModel.DisplayName("SID")]
		public ushort SID
		{
			get
			{
				return this.m_sID;
			}
			internal set
			{
				this.m_sID = value;
			}
		}
		/// <summary>
		/// Network identification number
		/// </summary>
		[System.ComponentModel.DisplayName("NID")]
		public ushort NID
		{
			get
			{
				return this.m_nID;
			}
			internal set
			{
				this.m_nID = value;
			}
		}
		/// <summary>
		/// Packet zone Id
		/// 14C-embedded file : SD_AN1_Qualcomm_04/Elements/PACKET_ZONE_ID/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("PACKET_ZONE_ID")]
		public byte PACKET_ZONE_ID
		{
			get
			{
				return this.m_pACKET_ZONE_ID;
			}
			internal set
			{
				this.m_pACKET_ZONE_ID = value;
			}
		}
		/// <summary>
		/// Registration zone. A combination of ZONE_TAG and PACKET_ZONE_ID
		/// </summary>
		[System.ComponentModel.DisplayName("REG_ZONE")]
		public ushort REG_ZONE
		{
			get
			{
				return this.m_rEG_ZONE;
			}
			internal set
			{
				this.m_rEG_ZONE = value;
			}
		}
		/// <summary>
		/// Number of registration zones to save, not including the current zone
		/// </summary>
		[System.ComponentModel.DisplayName("TOTAL_ZONES")]
		public byte TOTAL_ZONES
		{
			get
			{
				return this.m_tOTAL_ZONES;
			}
			internal set
			{
				this.m_tOTAL_ZONES = value;
			}
		}
		/// <summary>
		/// Registration timer
		/// 14C-embedded file : SD_AN1_Qualcomm_04/Elements/ZONE_TIMER/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("ZONE_TIMER")]
		public byte ZONE_TIMER
		{
			get
			{
				return this.m_zONE_TIMER;
			}
			internal set
			{
				this.m_zONE_TIMER = value;
			}
		}
		/// <summary>
		/// Multiple Spec.Id support indicator
		/// 0: A mobile station may be active in only one registration zone at a time on any given Spec.Id
		/// 1: A mobile station may be active in multiple registration zones at a time on any given Spec.Id
		/// </summary>
		[System.ComponentModel.DisplayName("MULT_SIDS")]
		public byte MULT_SIDS
		{
			get
			{
				return this.m_mULT_SIDS;
			}
			internal set
			{
				this.m_mULT_SIDS = value;
			}
		}
		/// <summary>
		/// Multiple NID support indicator
		/// </summary>
		[System.ComponentModel.DisplayName("MULT_NIDS")]
		public byte MULT_NIDS
		{
			get
			{
				return this.m_mULT_NIDS;
			}
			internal set
			{
				this.m_mULT_NIDS = value;
			}
		}
		/// <summary>
		/// Home registration indicator
		/// 0: A mobile station shall not register when it is on its home Spec.Id
		/// 1: A mobile station shall register when it is on its home Spec.Id
		/// </summary>
		[System.ComponentModel.DisplayName("HOME_REG")]
		public byte HOME_REG
		{
			get
			{
				return this.m_hOME_REG;
			}
			internal set
			{
				this.m_hOME_REG = value;
			}
		}
		/// <summary>
		/// Spec.Id registration indicator
		/// 0: A mobile station shall not register when it is in a Spec.Id as defined by FOR_SID_REG
		/// 1: A mobile station shall register when it is in a Spec.Id as defined by FOR_SID_REG
		/// </summary>
		[System.ComponentModel.DisplayName("FOR_SID_REG")]
		public byte FOR_SID_REG
		{
			get
			{
				return this.m_fOR_SID_REG;
			}
			internal set
			{
				this.m_fOR_SID_REG = value;
			}
		}
		/// <summary>
		/// Network registration indicator
		/// 0: A mobile station shall not register when it is in a Spec.Identification as defined by FOR_NID_REG
		/// 1: A mobile station shall register when it is in a Spec.Identification as defined by FOR_NID_REG
		/// </summary>
		[System.ComponentModel.DisplayName("FOR_NID_REG")]
		public byte FOR_NID_REG
		{
			get
			{
				return this.m_fOR_NID_REG;
			}
			internal set
			{
				this.m_fOR_NID_REG = value;
			}
		}
		/// <summary>
		/// Power-up registration indicator
		/// 0: A mobile station shall not register when it powers up
		/// 1: A mobile station shall register when it powers up
		/// </summary>
		[System.ComponentModel.DisplayName("POWER_UP_REG")]
		public byte POWER_UP_REG
		{
			get
			{
				return this.m_pOWER_UP_REG;
			}
			internal set
			{
				this.m_pOWER_UP_REG = value;
			}
		}
		/// <summary>
		/// Power-down registration indicator
		/// 0: A mobile station shall not register when it powers down
		/// 1: A mobile station shall register when it powers down
		/// </summary>
		[System.ComponentModel.DisplayName("POWER_DOWN_REG")]
		public byte POWER_DOWN_REG
		{
			get
			{
				return this.m_pOWER_DOWN_REG;
			}
			internal set
			{
				this.m_pOWER_DOWN_REG = value;
			}
		}
		/// <summary>
		/// Parameter-change registration indicator
		/// 0: A mobile station shall not register when it detects a change in specified system parameters
		/// 1: A mobile station shall register when it detects a change in specified system parameters
		/// </summary>
		[System.ComponentModel.DisplayName("PARAMETER_REG")]
		public byte PARAMETER_REG
		{
			get
			{
				return this.m_pARAMETER_REG;
			}
			internal set
			{
				this.m_pARAMETER_REG = value;
			}
		}
		/// <summary>
		/// Registration time to be added to the current hours/minutes timestamp
		/// 14C-embedded file : SD_AN1_Qualcomm_05a/Elements/REG_PRD/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("REG_PRD")]
		public byte REG_PRD
		{
			get
			{
				return this.m_rEG_PRD;
			}
			internal set
			{
				this.m_rEG_PRD = value;
			}
		}
		/// <summary>
		/// Distance-based registration indicator
		/// 0: Distance-based registration not provisioned
		/// 14C-embedded file : SD_AN1_Qualcomm_05a/Elements/DIST_REG_INCL/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("DIST_REG_INCL")]
		public byte DIST_REG_INCL
		{
			get
			{
				return this.m_dIST_REG_INCL;
			}
			internal set
			{
				this.m_dIST_REG_INCL = value;
			}
		}
		/// <summary>
		/// Should be included if DIST_REG_INCL set to '1'
		/// </summary>
		[System.ComponentModel.DisplayName("OptionalINCL_DIST_REG_INCL")]
		public TagINCL_DIST_REG_INCL OptionalINCL_DIST_REG_INCL
		{
			get
			{
				return this.m_optionalINCL_DIST_REG_INCL;
			}
			internal set
			{
				this.m_optionalINCL_DIST_REG_INCL = value;
			}
		}
		/// <summary>
		/// Delete a mobile station's TMSI when it registers from a zone not in its TMSI zone list
		/// 0: Do not delete the TMSI code
		/// 1: Delete the TMSI code
		/// </summary>
		[System.ComponentModel.DisplayName("DELETE_FOR_TMSI")]
		public byte DELETE_FOR_TMSI
		{
			get
			{
				return this.m_dELETE_FOR_TMSI;
			}
			internal set
			{
				this.m_dELETE_FOR_TMSI = value;
			}
		}
		/// <summary>
		/// See IeUSE_TMSI_and_PREF_MSID_TYPE
		/// </summary>
		[System.ComponentModel.DisplayName("USE_TMSI_and_PREF_MSID_TYPE")]
		public IeUSE_TMSI_and_PREF_MSID_TYPE USE_TMSI_and_PREF_MSID_TYPE
		{
			get
			{
				return this.m_uSE_TMSI_and_PREF_MSID_TYPE;
			}
			internal set
			{
				this.m_uSE_TMSI_and_PREF_MSID_TYPE = value;
			}
		}
		/// <summary>
		/// Number of IMT zone codes to be stored by a mobile station
		/// </summary>
		[System.ComponentModel.DisplayName("TMSI_ZONE_LEN")]
		public byte TMSI_ZONE_LEN
		{
			get
			{
				return this.m_tMSI_ZONE_LEN;
			}
			internal set
			{
				this.m_tMSI_ZONE_LEN = value;
			}
		}
		/// <summary>
		/// Each entry is an 8-bit TMSI zone code
		/// </summary>
		[System.ComponentModel.DisplayName("TMSI_ZONE_ARRAY")]
		public ReadOnlyCollection<byte> TMSI_ZONE_ARRAY
		{
			get
			{
				if (this.m_tMSI_ZONE_ARRAY == null)
				{
					this.m_tMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_tMSI_ZONE_ARRAY;
			}
			internal set
			{
				this.m_tMSI_ZONE_ARRAY = value;
			}
		}
		/// <summary>
		/// IMSI_T support indicator
		/// 0: The base station does not support IMSI_T as defined by the service provider
		/// 1: The base station does support IMSI_T as defined by the service provider
		/// </summary>
		[System.ComponentModel.DisplayName("IMSI_T_SUPPORTED")]
		public byte IMSI_T_SUPPORTED
		{
			get
			{
				return this.m_iMSI_T_SUPPORTED;
			}
			internal set
			{
				this.m_iMSI_T_SUPPORTED = value;
			}
		}
		/// <summary>
		/// The maximum number of alternative service options a mobile station is permitted to include in the TDAP
		/// </summary>
		[System.ComponentModel.DisplayName("MAX_NUM_ALT_SO")]
		public byte MAX_NUM_ALT_SO
		{
			get
			{
				return this.m_mAX_NUM_ALT_SO;
			}
			internal set
			{
				this.m_mAX_NUM_ALT_SO = value;
			}
		}
		/// <summary>
		/// Autonomous registration indicator for similar-Spec.Id configurations
		/// 0: The base station does not support autonomous registration for similar-Spec.Id configurations
		/// 1: The base station does support autonomous registration for similar-Spec.Id configurations
		/// 14C-embedded file : SD_AN1_Qualcomm_07b/Elements/AUTO_MSG_SUPPORTED/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("AUTO_MSG_SUPPORTED")]
		public byte AUTO_MSG_SUPPORTED
		{
			get
			{
				return this.m_aUTO_MSG_SUPPORTED;
			}
			internal set
			{
				this.m_aUTO_MSG_SUPPORTED = value;
			}
		}
		/// <summary>
		/// Should be included if AUTO_MSG_SUPPORTED = '1'
		/// </summary>
		[System.ComponentModel.DisplayName("OptionalINCL_AUTO_MSG_SUPPORTED")]
		public TagINCL_AUTO_MSG_SUPPORTED OptionalINCL_AUTO_MSG_SUPPORTED
		{
			get
			{
				return this.m_optionalINCL_AUTO_MSG_SUPPORTED;
			}
			internal set
			{
				this.m_optionalINCL_AUTO_MSG_SUPPORTED = value;
			}
		}
		/// <summary>
		/// Other system information inclusion indicator
		/// 0: Other system information is not provided
		/// 1: Other system information is provided
		/// 14C-embedded file : SD_AN1_Qualcomm_10/Elements/OTHER_INFO_INCL/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("OTHER_INFO_INCL")]
		public byte OTHER_INFO_INCL
		{
			get
			{
				return this.m_oTHER_INFO_INCL;
			}
			internal set
			{
				this.m_oTHER_INFO_INCL = value;
			}
		}
		/// <summary>
		/// Should be included if OTHER_INFO_INCL equals '1'
		/// </summary>
		[System.ComponentModel.DisplayName("OptionalINCL_OTHER_INFO_INCL")]
		public TagINCL_OTHER_INFO_INCL OptionalINCL_OTHER_INFO_INCL
		{
			get
			{
				return this.m_optionalINCL_OTHER_INFO_INCL;
			}
			internal set
			{
				this.m_optionalINCL_OTHER_INFO_INCL = value;
			}
		}
		/// <summary>
		/// cs_supported
		/// </summary>
		[System.ComponentModel.DisplayName("CS_SUPPORTED")]
		public byte CS_SUPPORTED
		{
			get
			{
				return this.m_cS_SUPPORTED;
			}
			internal set
			{
				this.m_cS_SUPPORTED = value;
			}
		}
		/// <summary>
		/// ms_init_pos_loc_sup_ind
		/// 14C-embedded file : SD_AN1_Qualcomm_10/Elements/MS_INIT_POS_LOC_SUP_IND/Description.html
		/// </summary>
		[System.ComponentModel.DisplayName("MS_INIT_POS_LOC_SUP_IND")]
		public byte MS_INIT_POS_LOC_SUP_IND
		{
			get
			{
				return this.m_mS_INIT_POS_LOC_SUP_IND;
			}
			internal set
			{
				this.m_mS_INIT_POS_LOC_SUP_IND = value;
			}
		}
		[System.ComponentModel.DisplayName("CRC")]
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return this.m_cRC;
			}
			internal set
			{
				this.m_cRC = value;
			}
		}
		#endregion Properties
		/// <summary>
		/// Decodes the message fields.
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// <summary>
			// Decode the message
			// </summary>

			base.DecodeMessage(frame, cursor, context);
			NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters.TagINCL_DIST_REG_INCL tmpINCL_DIST_REG_INCL;
			NORRIRA.Decoder.Messages.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE tmpUSE_TMSI_and_PREF_MSID_TYPE;
			System.Collections.Generic.List<System.Byte> tmpTMSI_ZONE_ARRAY;
			System.Int32 tmpi;
			NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters.TagINCL_AUTO_MSG_SUPPORTED tmpINCL_AUTO_MSG_SUPPORTED;
			NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters.TagINCL_OTHER_INFO_INCL tmpINCL_OTHER_INFO_INCL;
			NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits tmpCRC;
			// <summary>
			// Even though we push a bit limit of 30, bit limits are not transparently passed 
			// into sub-messages, such as the IeConditionalCrc30Bits tagCRC.
			// If we ever enable transparent sub-message bitlimiting, we'll need to take the prefix/suffix message bits into account here.
			// </summary>
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				PILOT_PN = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				CONFIG_MSG_SEQ = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				SID = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
				NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				PACKET_ZONE_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				REG_ZONE = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
				TOTAL_ZONES = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				ZONE_TIMER = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				MULT_SIDS = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				MULT_NIDS = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				HOME_REG = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				FOR_SID_REG = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				FOR_NID_REG = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				POWER_UP_REG = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				POWER_DOWN_REG = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PARAMETER_REG = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				REG_PRD = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				DIST_REG_INCL = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (DIST_REG_INCL == 0x01)
				{
					tmpINCL_DIST_REG_INCL = new NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters.TagINCL_DIST_REG_INCL();
					tmpINCL_DIST_REG_INCL.Decode(frame, cursor, context);
					OptionalINCL_DIST_REG_INCL = tmpINCL_DIST_REG_INCL;
				}
				DELETE_FOR_TMSI = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				tmpUSE_TMSI_and_PREF_MSID_TYPE = new NORRIRA.Decoder.Messages.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE();
				tmpUSE_TMSI_and_PREF_MSID_TYPE.Decode(frame, cursor, context);
				USE_TMSI_and_PREF_MSID_TYPE = tmpUSE_TMSI_and_PREF_MSID_TYPE;
				TMSI_ZONE_LEN = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				int capacity;
				if (TMSI_ZONE_LEN > 16)
				{
					capacity = 16;
				}
				else
				{
					capacity = TMSI_ZONE_LEN;
				}
				tmpTMSI_ZONE_ARRAY = new List<System.Byte>(capacity);
				for (tmpi = 0; tmpi < 16 && tmpi < TMSI_ZONE_LEN; tmpi++)
				{
					tmpTMSI_ZONE_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				TMSI_ZONE_ARRAY = new ReadOnlyCollection<System.Byte>(tmpTMSI_ZONE_ARRAY);
				IMSI_T_SUPPORTED = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				MAX_NUM_ALT_SO = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				AUTO_MSG_SUPPORTED = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (AUTO_MSG_SUPPORTED == 0x01)
				{
					tmpINCL_AUTO_MSG_SUPPORTED = new NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters.TagINCL_AUTO_MSG_SUPPORTED();
					tmpINCL_AUTO_MSG_SUPPORTED.Decode(frame, cursor, context);
					OptionalINCL_AUTO_MSG_SUPPORTED = tmpINCL_AUTO_MSG_SUPPORTED;
				}
				OTHER_INFO_INCL = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (OTHER_INFO_INCL == 0x01)
				{
					tmpINCL_OTHER_INFO_INCL = new NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters.TagINCL_OTHER_INFO_INCL();
					tmpINCL_OTHER_INFO_INCL.Decode(frame, cursor, context);
					OptionalINCL_OTHER_INFO_INCL = tmpINCL_OTHER_INFO_INCL;
				}
				CS_SUPPORTED = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				MS_INIT_POS_LOC_SUP_IND = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			// <summary>
			// The CRC element may be present in the Layer 3 Message, depending upon the Layer 1 encoding module.
			// Therefore, we will look for the CRC (and reserved) after the Layer 3 message.
			// </summary>
			tmpCRC = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits();
			tmpCRC.Decode(frame, cursor, context);
			CRC = tmpCRC;
		}
		#region Helper classes
		/// <summary>
		/// INCL_DIST_REG_INCL
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_DIST_REG_INCL
		{		
		
			private UInt16 _REG_DIST;
			/// <summary>
			/// Registration zone radius
			/// </summary>
			[System.ComponentModel.DisplayName("REG_DIST")]
			public UInt16 REG_DIST
			{
				get { return _REG_DIST; }
				internal set { _REG_DIST = value;}
			}
	
			/// <summary>
			/// Decode
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				REG_DIST = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			}
			
		}
		
		/// <summary>
		/// INCL_AUTO_MSG_SUPPORTED
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_AUTO_MSG_SUPPORTED
		{		
		
			private Byte _AUTO_MSG_INTERVAL;
			/// <summary>
			/// Auto Msg Interval
			/// </summary>
			[System.ComponentModel.DisplayName("AUTO_MSG_INTERVAL")]
			public Byte AUTO_MSG_INTERVAL
			{
				get { return _AUTO_MSG_INTERVAL; }
				internal set { _AUTO_MSG_INTERVAL = value;}
			}
	
			/// <summary>
			/// Decode
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				AUTO_MSG_INTERVAL = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
			
		}
		
		/// <summary>
		/// INCL_OTHER_INFO_INCL
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_OTHER_INFO_INCL
		{		
		
			private UInt16 _BASE_ID;
			/// <summary>
			/// Identifies the base station
			/// </summary>
			[System.ComponentModel.DisplayName("BASE_ID")]
			public UInt16 BASE_ID
			{
				get { return _BASE_ID; }
				internal set { _BASE_ID = value;}
			}
	
			private UInt16 _GALSAREN;
			/// <summary>
			/// Mobile Country Code
			/// </summary>
			[System.ComponentModel.DisplayName("GALSAREN")]
			public UInt16 GALSAREN
			{
				get { return _GALSAREN; }
				internal set { _GALSAREN = value;}
			}
	
			private Byte _IMSI_11_12;
			/// <summary>
			/// IMSI addr_num  11 and 12
			/// </summary>
			[System.ComponentModel.DisplayName("IMSI_11_12")]
			public Byte IMSI_11_12
			{
				get { return _IMSI_11_12; }
				internal set { _IMSI_11_12 = value;}
			}
	
			private Byte _BROADCAST_GPS_ASST;
			/// <summary>
			/// Indicates whether broadcast Global Positioning System Almanac &amp; Navigation Model assistance messages are supported
			/// </summary>
			[System.ComponentModel.DisplayName("BROADCAST_GPS_ASST")]
			public Byte BROADCAST_GPS_ASST
			{
				get { return _BROADCAST_GPS_ASST; }
				internal set { _BROADCAST_GPS_ASST = value;}
			}
	
			private IeSIG_ENCRYPT_SUP _SIG_ENCRYPT_SUP;
			/// <summary>
			/// sig_encrypt_sup
			/// </summary>
			[System.ComponentModel.DisplayName("SIG_ENCRYPT_SUP")]
			public IeSIG_ENCRYPT_SUP SIG_ENCRYPT_SUP
			{
				get { return _SIG_ENCRYPT_SUP; }
				internal set { _SIG_ENCRYPT_SUP = value;}
			}
	
			/// <summary>
			/// Decode
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				BASE_ID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				GALSAREN = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				IMSI_11_12 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				BROADCAST_GPS_ASST = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				IeSIG_ENCRYPT_SUP tmpSIG_ENCRYPT_SUP = new IeSIG_ENCRYPT_SUP();
				tmpSIG_ENCRYPT_SUP.Decode(frame, cursor, context);
				SIG_ENCRYPT_SUP = tmpSIG_ENCRYPT_SUP;
			}
			
		}
		
		#endregion Helper classes
		
	}
}
