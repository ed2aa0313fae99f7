using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// <para>Represents the HSUPA UL Configuration Log Packet</para>
	/// </summary>
	[Serializable]
	[ParentMessage( 17155, typeof(QualcommWcdmaLogrecordMessage) )]
	[Message( MessageIdentity.Qpst_0x4303_Wcdma_Hsupa_Eul_Ul_Configuration )]
	[DisplayName( "HSUPA UL Configuration Log Packet" )]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public class QualcommHsupaEulUlConfigurationLogPacket : QualcommWcdmaLogrecordMessage
	{
		// 
		// Constructors
		// 
		/// <summary>
		/// Identifies the Data sent in incoming Frame and finds out the message identity.
		/// </summary>
		/// <param name="manager">Manager instance..</param>
		/// <param name="cursor">DataStream cursor.</param>
		/// <param name="data">Incoming frame according to which the message identity is to be determined.</param>
		/// <param name="context">The current context object..</param>
		/// <returns>
		/// Returns the identified Message.
		/// </returns>
		protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			// IdentifyMessage
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommHsupaEulUlConfigurationLogPacket) );
		}
		// CreateMessage				
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new QualcommHsupaEulUlConfigurationLogPacket( identity, data );
		}
		// construct the internal data structure		
		protected QualcommHsupaEulUlConfigurationLogPacket( MessageIdentity identity, Frame data )
			: 
				base( identity, data )
		{
			// end preserve
		}

		// 
		// Properties
		// 
		/// <summary>
		/// FN in which new Action type is applied. Range: 0-3 (Default is 1).
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte TTI
		{
			get
			{
				return this.nwt;  // end getter
			}
			// end property TTI			
			internal set
			{
				// start setter
				this.nwt = value;
			}
		}
		/// <summary>
		/// Current IR Combination. Range: 0 - 16 (Default is 1).
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte IR_CC
		{
			get
			{
				return this.nwu;  // end getter
			}
			// end property IR_CC			
			internal set
			{
				// start setter
				this.nwu = value;
			}
		}
		/// <summary>
		/// DPDCH present. Range: 0 - 1. Value 1 indicates that in the subframe LMAC expects UE to transmit DPDCH signals. Default is 0. Valid only for E-DCH Serving cell.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte DPDCH_PRES
		{
			get
			{
				return this.nwv;  // end getter
			}
			// end property DPDCH_PRES			
			internal set
			{
				// start setter
				this.nwv = value;
			}
		}
		/// <summary>
		/// HS-DPCCH present. Range: 0 - 1. Value 1 indicates that in the subframe LMAC expects UE to transmit HS-DPCCH signals. Default is 0. Valid only for E-DCH Serving cell.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte HS_DPCCH_PRES
		{
			get
			{
				return this.nww;  // end getter
			}
			// end property HS_DPCCH_PRES			
			internal set
			{
				// start setter
				this.nww = value;
			}
		}
		/// <summary>
		/// Slot format for E-DPCCH (valid of DPDCH is present).
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte SLOT_FORMAT
		{
			get
			{
				return this.nwx;  // end getter
			}
			// end property SLOT_FORMAT			
			internal set
			{
				// start setter
				this.nwx = value;
			}
		}
		/// <summary>
		/// Type of action done. 0 - No_Action 1 - Max_EUL_SF_Update 2 - UE_Max_SF_Update 3 - Ref_Power_Indexes 4 - TTI_Update 5 - Harq;  non-codeword transmission 6 - Harq; codeword transmission 7 - QPSK Map info update 8 - Step Size 2 9 - Step Size 3 10 - Max Tx Power 11 - Start/Stop  Transmission 12 - EDCH Power Control Update
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte ACTION_TYPE
		{
			get
			{
				return this.nwy;  // end getter
			}
			// end property ACTION_TYPE			
			internal set
			{
				// start setter
				this.nwy = value;
			}
		}
		/// <summary>
		/// Maximum allowed number of total E-DPDCH on front of DPCCH according to current UBS.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte MAX_EUL_SF
		{
			get
			{
				return this.nwz;  // end getter
			}
			// end property MAX_EUL_SF			
			internal set
			{
				// start setter
				this.nwz = value;
			}
		}
		/// <summary>
		/// UE Maximum E-DPDCH Spreading factor advertised to Node-B.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte UE_MAX_SF
		{
			get
			{
				return this.nxa;  // end getter
			}
			// end property UE_MAX_SF			
			internal set
			{
				// start setter
				this.nxa = value;
			}
		}
		/// <summary>
		/// The subframe number at which the timing information is valid.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public ushort START_FRAME_NUM
		{
			get
			{
				return this.nxb;  // end getter
			}
			// end property START_FRAME_NUM			
			internal set
			{
				// start setter
				this.nxb = value;
			}
		}
		/// <summary>
		/// Subframe number up to which the grant is valid.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public ushort END_FRAME_NUM
		{
			get
			{
				return this.nxc;  // end getter
			}
			// end property END_FRAME_NUM			
			internal set
			{
				// start setter
				this.nxc = value;
			}
		}
		/// <summary>
		/// EDPCCH Power Offset in dB. Range: 0.0 - 8.0 dB   Valid only if DPDCH is present; Default is 0 or equal to EDPCCH_PO_RESET (defined in NV restart limit file). Steps: 1 dB.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte EDPCCH_PO
		{
			get
			{
				return this.nxd;  // end getter
			}
			// end property EDPCCH_PO			
			internal set
			{
				// start setter
				this.nxd = value;
			}
		}
		/// <summary>
		/// The power offset of the non-max number of non codeword channels in dB. This parameter is valid only if the UE is signaled to transmit both the Max & non-Max number of non-codeword channels. This value is used to calculate the power level needed for the transmissions of the channels. Value Range is 0dB ~ 6dB.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte PL_NON_MAX
		{
			get
			{
				return this.nxe;  // end getter
			}
			// end property PL_NON_MAX			
			internal set
			{
				// start setter
				this.nxe = value;
			}
		}
		/// <summary>
		/// Grant Absolute or Relative. Valid to set if DPDCH is present.  Value 1 indicates Relative grant action and 0 for Absolute grant (default).
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte GRANT_SEL
		{
			get
			{
				return this.nxf;  // end getter
			}
			// end property GRANT_SEL			
			internal set
			{
				// start setter
				this.nxf = value;
			}
		}
		/// <summary>
		/// Grant value in Absolute or Relative. Valid value for Absolute grant is 1 to 31. Valid value for Relative is -1, 0 or 1. 0 is no change on serving grant.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte SERVING_GRANT
		{
			get
			{
				return this.nxg;  // end getter
			}
			// end property SERVING_GRANT			
			internal set
			{
				// start setter
				this.nxg = value;
			}
		}
		/// <summary>
		/// If this flag is set to one, Iq signals mapped onto channel 1. Range: 0 - 2 (Default is 0).
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte IQ_MAP
		{
			get
			{
				return this.nxh;  // end getter
			}
			// end property IQ_MAP			
			internal set
			{
				// start setter
				this.nxh = value;
			}
		}
		/// <summary>
		/// Step size for Beta quantization and computation (0.0 ~ 1). This is only used if 2ms TTI is configured.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte IDX_STEP_T_2
		{
			get
			{
				return this.nxi;  // end getter
			}
			// end property IDX_STEP_T_2			
			internal set
			{
				// start setter
				this.nxi = value;
			}
		}
		/// <summary>
		/// Step size for Beta quantization and computation (0.0 ~ 1.0).
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte IDX_STEP_T_3
		{
			get
			{
				return this.nxj;  // end getter
			}
			// end property IDX_STEP_T_3			
			internal set
			{
				// start setter
				this.nxj = value;
			}
		}
		/// <summary>
		/// Maximum transmit power the UE is allowed to use for HSUPA DPCCH in dBm ( -50 ~ + 24 dBm). All other E-DCH physical channels must not exceed this value.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public byte MAX_TX_PWR
		{
			get
			{
				return this.nxk;  // end getter
			}
			// end property MAX_TX_PWR			
			internal set
			{
				// start setter
				this.nxk = value;
			}
		}
		/// <summary>
		/// Last updated TFC_CONFIG and REF_PWR_OFFSET values. 8 entries in this array corresponds to 8 Max number of E-DPDCH consisting of MU0 ~ MU7.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public ReadOnlyCollection<RefPowerOffsetElement> RefPowerOffset
		{
			get
			{
				if ( (m_refPowerOffset == null) )
				{
					m_refPowerOffset = new ReadOnlyCollection<RefPowerOffsetElement>( new List< RefPowerOffsetElement >() );  // end assignment
				}  // end if
				return m_refPowerOffset;
			}
			// end property RefPowerOffset			
			internal set
			{
				// start setter
				m_refPowerOffset = value;
			}
		}

		// 
		// Methods
		// 
		/// <summary>
		/// <para>Decode packet</para>
		/// <para>Stored Details in the following fields:</para>
		/// <para><list type="bullet"><item><description>TTI : FN in which new Action type is applied. Range: 0-3 (Default is 1).</description></item>
		/// <item><description>IR_CC : Current IR Combination. Range: 0 - 16 (Default is 1).</description></item>
		/// <item><description>DPDCH_PRES : DPDCH present. Range: 0 - 1. Value 1 indicates that in the subframe LMAC expects UE to transmit DPDCH signals. Default is 0. Valid only for E-DCH Serving cell.</description></item>
		/// <item><description>HS_DPCCH_PRES : HS-DPCCH present. Range: 0 - 1. Value 1 indicates that in the subframe LMAC expects UE to transmit HS-DPCCH signals. Default is 0. Valid only for E-DCH Serving cell.</description></item>
		/// <item><description>SLOT_FORMAT : Slot format for E-DPCCH (valid of DPDCH is present).</description></item>
		/// <item><description>ACTION_TYPE : Type of action done. 0 - No_Action 1 - Max_EUL_SF_Update 2 - UE_Max_SF_Update 3 - Ref_Power_Indexes 4 - TTI_Update 5 - Harq;  non-codeword transmission 6 - Harq; codeword transmission 7 - QPSK Map info update 8 - Step Size 2 9 - Step Size 3 10 - Max Tx Power 11 - Start/Stop  Transmission 12 - EDCH Power Control Update .</description></item>
		/// <item><description>MAX_EUL_SF : Maximum allowed number of total E-DPDCH on front of DPCCH according to current UBS.</description></item>
		/// <item><description>UE_MAX_SF : UE Maximum E-DPDCH Spreading factor advertised to Node-B.</description></item>
		/// <item><description>START_FRAME_NUM : The subframe number at which the timing information is valid.</description></item>
		/// <item><description>END_FRAME_NUM : Subframe number up to which the grant is valid.</description></item>
		/// <item><description>EDPCCH_PO : EDPCCH Power Offset in dB. Range: 0.0 - 8.0 dB   Valid only if DPDCH is present; Default is 0 or equal to EDPCCH_PO_RESET (defined in NV restart limit file). Steps: 1 dB.</description></item>
		/// <item><description>PL_NON_MAX : The power offset of the non-max number of non codeword channels in dB. This parameter is valid only if the UE is signaled to transmit both the Max & non-Max number of non-codeword channels. This value is used to calculate the power level needed for the transmissions of the channels. Value Range is 0dB ~ 6dB.</description></item>
		/// <item><description>GRANT_SEL : Grant Absolute or Relative. Valid to set if DPDCH is present.  Value 1 indicates Relative grant action and 0 for Absolute grant (default).</description></item>
		/// <item><description>SERVING_GRANT : Grant value in Absolute or Relative. Valid value for Absolute grant is 1 to 31. Valid value for Relative is -1, 0 or 1. 0 is no change on serving grant.</description></item>
		/// <item><description>IQ_MAP : If this flag is set to one, Iq signals mapped onto channel 1. Range: 0 - 2 (Default is 0).</description></item>
		/// <item><description>IDX_STEP_T_2 : Step size for Beta quantization and computation (0.0 ~ 1). This is only used if 2ms TTI is configured.</description></item>
		/// <item><description>IDX_STEP_T_3 : Step size for Beta quantization and computation (0.0 ~ 1.0).</description></item>
		/// <item><description>MAX_TX_PWR : Maximum transmit power the UE is allowed to use for HSUPA DPCCH in dBm ( -50 ~ + 24 dBm). All other E-DCH physical channels must not exceed this value.</description></item>
		/// <item><description>RefPowerOffset : Last updated TFC_CONFIG and REF_PWR_OFFSET values. 8 entries in this array corresponds to 8 Max number of E-DPDCH consisting of MU0 ~ MU7.</description></item></list></para>
		/// </summary>
		/// <param name="frame">Frame Object.</param>
		/// <param name="cursor">Cursor Object.</param>
		/// <param name="context">Context Object.</param>
		/// <returns>
		/// Sets all fields.
		/// </returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			// DecodeMessage
			base.DecodeMessage( frame, cursor, context );
			this.TTI = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
			
			this.IR_CC = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
			
			this.DPDCH_PRES = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
			
			this.HS_DPCCH_PRES = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
			
			this.SLOT_FORMAT = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ).As< byte >();  // end assignment
			
			this.ACTION_TYPE = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ).As< byte >();  // end assignment
			
			cursor.Move( 2 );
			this.MAX_EUL_SF = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ).As< byte >();  // end assignment
			
			// start 
			if ( (MAX_EUL_SF > 7) )
			{
				context.AddRangeFaultWarning( "MAX_EUL_SF", MAX_EUL_SF, "7", cursor.BitPosition - 3, cursor.BitPosition - 1 );  // end fault or warning
			}  // end if
			
			this.UE_MAX_SF = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ).As< byte >();  // end assignment
			
			// start 
			if ( (UE_MAX_SF > 7) )
			{
				context.AddRangeFaultWarning( "UE_MAX_SF", UE_MAX_SF, "7", cursor.BitPosition - 3, cursor.BitPosition - 1 );  // end fault or warning
			}  // end if
			
			// Decode Bit Field
			uint Concated_Start_End_FN = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 24 );
			
			byte[] sub = new byte[3];
			
			NORRIRA.DataModel.Cursor subCursor = new NORRIRA.DataModel.Cursor< byte >( 24, true );
			
			sub[0] = (byte)( ( Concated_Start_End_FN >> 16 ) & 0xFF );
			sub[1] = (byte)( ( Concated_Start_End_FN >> 8 ) & 0xFF );
			sub[2] = (byte)( ( Concated_Start_End_FN & 0xFF ) );
			this.START_FRAME_NUM = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( sub, subCursor, 12 ).As< ushort >();  // end assignment
			
			this.END_FRAME_NUM = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( sub, subCursor, 12 ).As< ushort >();  // end assignment
			
			cursor.Move( 4 );
			this.EDPCCH_PO = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ).As< byte >();  // end assignment
			
			// start 
			if ( (EDPCCH_PO > 8) )
			{
				context.AddRangeFaultWarning( "EDPCCH_PO", EDPCCH_PO, "Max value is 8", cursor.BitPosition - 4, cursor.BitPosition - 1 );  // end fault or warning
			}  // end if
			
			this.PL_NON_MAX = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor ).As< byte >();  // end assignment
			
			this.GRANT_SEL = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
			
			this.SERVING_GRANT = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 ).As< byte >();  // end assignment
			
			this.IQ_MAP = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
			
			this.IDX_STEP_T_2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor ).As< byte >();  // end assignment
			
			this.IDX_STEP_T_3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor ).As< byte >();  // end assignment
			
			this.MAX_TX_PWR = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor ).As< byte >();  // end assignment
			
			List< RefPowerOffsetElement > RefPowerOffsetTemp = new List< RefPowerOffsetElement >( 8 );  // initialize the capacity
			
			for ( int i = 0; i < 8; i++ )
			{
				RefPowerOffsetElement arrayElement = new RefPowerOffsetElement();  // end assignment
				arrayElement.Decode( frame, cursor, context );
				RefPowerOffsetTemp.Add( arrayElement );  // end add
			}  // end for
			this.RefPowerOffset = new ReadOnlyCollection< RefPowerOffsetElement >( RefPowerOffsetTemp );  // end assignment
			
		}

		// 
		// Fields
		// 
		private ReadOnlyCollection< RefPowerOffsetElement > m_refPowerOffset;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nwt;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nwu;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nwv;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nww;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nwx;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nwy;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nwz;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxa;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private ushort nxb;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private ushort nxc;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxd;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxe;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxf;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxg;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxh;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxi;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxj;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		private byte nxk;

		// 
		// Nested Class RefPowerOffsetElement
		// 
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
		public class RefPowerOffsetElement
		{
			// 
			// Methods
			// 
			/// <summary>
			/// <para>Decode packet</para>
			/// <para>Stored Details in the following fields:</para>
			/// <para><list type="bullet"><item><description>TFCI_CONFIG : TFC Configuration. Range: 0 - 1 (Default is 0).</description></item>
			/// <item><description>REF_TFCI : Reference TFC Index. Range: 0 ~ 127.</description></item>
			/// <item><description>REF_PWR_OFFSET : Reference Power Offset. Corresponding to E-DPCH table Index. Range: 0 ~ 29.  Default is 0.</description></item></list></para>
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				// DecodeMessage
				this.TFCI_CONFIG = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ).As< byte >();  // end assignment
				// start 
				if ( (TFCI_CONFIG > 1) )
				{
					context.AddRangeFaultWarning( "TFCI_CONFIG", TFCI_CONFIG, "1", cursor.BitPosition - 1, cursor.BitPosition - 1 );  // end fault or warning
				}  // end if
				
				this.REF_TFCI = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 7 ).As< byte >();  // end assignment
				// start 
				if ( (REF_TFCI > 127) )
				{
					context.AddRangeFaultWarning( "REF_TFCI", REF_TFCI, "127", cursor.BitPosition - 7, cursor.BitPosition - 1 );  // end fault or warning
				}  // end if
				
				cursor.Move( 3 );
				this.REF_PWR_OFFSET = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ).As< byte >();  // end assignment
				// start 
				if ( (REF_PWR_OFFSET > 29) )
				{
					context.AddRangeFaultWarning( "REF_PWR_OFFSET", REF_PWR_OFFSET, "29", cursor.BitPosition - 5, cursor.BitPosition - 1 );  // end fault or warning
				}  // end if
				
			}
			public RefPowerOffsetElement()
			{
			}

			// 
			// Properties
			// 
			/// <summary>
			/// TFC Configuration. Range: 0 - 1 (Default is 0).
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			public byte TFCI_CONFIG
			{
				get
				{
					return this.nxl;  // end getter
				}
				// end property TFCI_CONFIG				
				internal set
				{
					// start setter
					this.nxl = value;
				}
			}
			/// <summary>
			/// Reference TFC Index. Range: 0 ~ 127.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			public byte REF_TFCI
			{
				get
				{
					return this.nxm;  // end getter
				}
				// end property REF_TFCI				
				internal set
				{
					// start setter
					this.nxm = value;
				}
			}
			/// <summary>
			/// Reference Power Offset. Corresponding to E-DPCH table Index. Range: 0 ~ 29.  Default is 0.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			public byte REF_PWR_OFFSET
			{
				get
				{
					return this.nxn;  // end getter
				}
				// end property REF_PWR_OFFSET				
				internal set
				{
					// start setter
					this.nxn = value;
				}
			}

			// 
			// Fields
			// 
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			private byte nxl;
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			private byte nxm;
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
			private byte nxn;

		}  // end class RefPowerOffsetElement
		// end nested class RefPowerOffsetElement

	}  // end class QualcommHsupaEulUlConfigurationLogPacket
	// end class QualcommHsupaEulUlConfigurationLogPacket

}  // end namespace
