namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;	

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable] 
	public class IeQualcommLteMacLogSubpacket_MacDlTb
	{
		#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.optional_1 (optional_1)
		private Tagver1 optional_1;

		/// <summary>
		/// Optional attribute optional_1
		/// </summary>
		public Tagver1 Optionalver1
		{
			get { return this.optional_1; }
			
			internal set { this.optional_1 = value; }
		}
		#endregion

		#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.optional_2 (optional_2)
		private Tagver2 optional_2;

		/// <summary>
		/// Optional attribute optional_2
		/// </summary>
		public Tagver2 Optionalver2
		{
			get { return this.optional_2; }
			
			internal set { this.optional_2 = value; }
		}
		#endregion

		#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.optional_3 (optional_3)
		private Tagver3 optional_3;

		/// <summary>
		/// Optional attribute optional_3
		/// </summary>
		public Tagver3 Optionalver3
		{
			get { return this.optional_3; }
			
			internal set { this.optional_3 = value; }
		}
		#endregion
	
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, byte subpacketVersion )
		{
				if( subpacketVersion == 1 )
				{
					Tagver1 _optional_1 = new Tagver1();
					_optional_1.Decode( frame, cursor, context );
					this.Optionalver1 = _optional_1;
				}
				else if( subpacketVersion == 2 )
				{
					Tagver2 _optional_2 = new Tagver2();
					_optional_2.Decode( frame, cursor, context );
					this.Optionalver2 = _optional_2;
				}
				else if( subpacketVersion == 3 )
				{
					Tagver3 _optional_3 = new Tagver3();
					_optional_3.Decode( frame, cursor, context );
					this.Optionalver3 = _optional_3;
				}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagver1
		{
			private ReadOnlyCollection< SamplesElement> m_samples;
			
			/// <summary>
			/// Samples associated with the Log (Max 50)
			/// </summary>
			public byte NumSamples { get; internal set; }

            public ReadOnlyCollection<SamplesElement> Samples
            {
                get
                {
                    if( m_samples == null )
                    {
                        m_samples = new ReadOnlyCollection<SamplesElement>( new List<SamplesElement>() );
                    }
                    return m_samples;
                }
                internal set { m_samples = value; }
            }
			
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				// No. of MAC DL samples
				NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor );
				
				if( (NumSamples < 1) || (NumSamples > 50) )
				{
					context.AddRangeFaultWarning( "NumSamples", NumSamples, "Allowed value range is 1 - 50", cursor.BitPosition - 8, cursor.BitPosition - 1 );
				}

				// List初始化会多分配空间，而且分配空间过大的话会影响效率，这里对大小作了限制
				int capacity = NumSamples >= 50 ? 50: NumSamples;
				List<SamplesElement> _samples = new List<SamplesElement>( capacity );
				for( int i=0; (i<50 && i<NumSamples) ; i++)
				{
					SamplesElement _samplesElement = new SamplesElement();
					_samplesElement.Decode(frame, cursor, context);
					_samples.Add(_samplesElement);
				}
				Samples = new ReadOnlyCollection< SamplesElement>(_samples);
			}	

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class SamplesElement
			{

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.harq_id__samples (harq_id__samples)
				private byte harq_id__samples;

				/// <summary>
				/// HARQ id
				/// </summary>
				public byte HarqId
				{
					get { return this.harq_id__samples; }
					
					internal set { this.harq_id__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.rnti_type__samples (rnti_type__samples)
				private LteMacTbRntiType rnti_type__samples;

				/// <summary>
				/// Rnti type
				/// </summary>
				public LteMacTbRntiType RntiType
				{
					get { return this.rnti_type__samples; }
					
					internal set { this.rnti_type__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.subframe_number__samples (subframe_number__samples)
				private byte subframe_number__samples;

				/// <summary>
				/// Subframe number
				/// </summary>
				public byte SubframeNumber
				{
					get { return this.subframe_number__samples; }
					
					internal set { this.subframe_number__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.system_frame_number__samples (system_frame_number__samples)
				private ushort system_frame_number__samples;

				/// <summary>
				/// System frame number
				/// </summary>
				public ushort SystemFrameNumber
				{
					get { return this.system_frame_number__samples; }
					
					internal set { this.system_frame_number__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.dl_tb_size__samples (dl_tb_size__samples)
				private ushort dl_tb_size__samples;

				/// <summary>
				/// DL transport block size (in bits)
				/// </summary>
				public ushort DlTransportBlockSize
				{
					get { return this.dl_tb_size__samples; }
					
					internal set { this.dl_tb_size__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.num_rlc_pdus__samples (num_rlc_pdus__samples)
				private byte num_rlc_pdus__samples;

				/// <summary>
				/// No.of RLC PDUs
				/// </summary>
				public byte NumRlcPdus
				{
					get { return this.num_rlc_pdus__samples; }
					
					internal set { this.num_rlc_pdus__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.num_padding_bytes__samples (num_padding_bytes__samples)
				private ushort num_padding_bytes__samples;

				/// <summary>
				/// No. of MAC PDU padding bytes
				/// </summary>
				public ushort NumPaddingBytes
				{
					get { return this.num_padding_bytes__samples; }
					
					internal set { this.num_padding_bytes__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.mac_pdu_hdr_length_logged__samples (mac_pdu_hdr_length_logged__samples)
				private byte mac_pdu_hdr_length_logged__samples;

				/// <summary>
				/// No. of MAC PDU subheader bytes
				/// </summary>
				public byte MacHdrLenLogged
				{
					get { return this.mac_pdu_hdr_length_logged__samples; }
					
					internal set { this.mac_pdu_hdr_length_logged__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.optional_1 (optional_1)
				private IeMacPduHeaders optional_1;

				/// <summary>
				/// Optional attribute optional_1
				/// </summary>
				public IeMacPduHeaders OptionalMacPduHeaders
				{
					get { return this.optional_1; }
					
					internal set { this.optional_1 = value; }
				}
				#endregion
				
				public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
				{
					HarqId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					int _rntiType = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
					RntiType = (LteMacTbRntiType) _rntiType;
					uint _uint = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 16 );
					byte[] _temp = new byte[2];
					_temp[0] = (byte)((_uint >> 8) & 0xFF);
					_temp[1] = (byte)((_uint) & 0xFF);
					Cursor tempCursor = new ReverseCursor( 16, true );
					SubframeNumber = (byte) DataBitConverter.ToUInt32BigEndian( _temp, tempCursor, 4 );
					SystemFrameNumber = (ushort) DataBitConverter.ToUInt32BigEndian( _temp, tempCursor, 12 );
					DlTransportBlockSize = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ); 
					NumRlcPdus = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					NumPaddingBytes = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
					MacHdrLenLogged = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					if( MacHdrLenLogged > 32 )
					{
						context.AddRangeFaultWarning( "MacHdrLenLogged", MacHdrLenLogged, "Allowed range is 1 - 32.", cursor.BitPosition - 8, cursor.BitPosition - 1 );
					}
					if( MacHdrLenLogged > 0 )
					{
						cursor.PushBitLimit( MacHdrLenLogged * 8 );
						try
						{
							IeMacPduHeaders _optional_1 = new IeMacPduHeaders();
							_optional_1.Decode( frame, cursor, context, RntiType );
							this.OptionalMacPduHeaders = _optional_1;
						}
						finally
						{
							cursor.PopBitLimit();
						}
					}
				}
			}	
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagver2
		{
			private ReadOnlyCollection< SamplesElement> m_samples;
			
			/// <summary>
			/// Samples associated with the Log (Max 50)
			/// </summary>
			public byte NumSamples { get; internal set; }

            public ReadOnlyCollection<SamplesElement> Samples
            {
                get
                {
                    if( m_samples == null )
                    {
                        m_samples = new ReadOnlyCollection<SamplesElement>( new List<SamplesElement>() );
                    }
                    return m_samples;
                }
                internal set { m_samples = value; }
            }
			
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				// No. of MAC DL samples
				NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				if( (NumSamples < 1) || (NumSamples > 50) )
				{
					context.AddRangeFaultWarning( "NumSamples", NumSamples, "Allowed value range is 1 - 50", cursor.BitPosition - 8, cursor.BitPosition - 1 );
				}

				// List初始化会多分配空间，而且分配空间过大的话会影响效率，这里对大小作了限制
				int capacity = NumSamples >= 50 ? 50: NumSamples;
				List< SamplesElement> _samples = new List<SamplesElement>( capacity );
				for( int i=0; (i<50 && i<NumSamples) ; i++)
				{
					SamplesElement _samplesElement = new SamplesElement();
					_samplesElement.Decode(frame, cursor, context);
					_samples.Add(_samplesElement);
				}
				Samples = new ReadOnlyCollection< SamplesElement>(_samples);
			}	

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class SamplesElement
			{

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.subframe_number__samples (subframe_number__samples)
				private byte subframe_number__samples;

				/// <summary>
				/// Subframe number
				/// </summary>
				public byte SubframeNumber
				{
					get { return this.subframe_number__samples; }
					
					internal set { this.subframe_number__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.system_frame_number__samples (system_frame_number__samples)
				private ushort system_frame_number__samples;

				/// <summary>
				/// System frame number
				/// </summary>
				public ushort SystemFrameNumber
				{
					get { return this.system_frame_number__samples; }
					
					internal set { this.system_frame_number__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.rnti_type__samples (rnti_type__samples)
				private LteMacTbRntiType rnti_type__samples;

				/// <summary>
				/// Rnti type
				/// </summary>
				public LteMacTbRntiType RntiType
				{
					get { return this.rnti_type__samples; }
					
					internal set { this.rnti_type__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.harq_id__samples (harq_id__samples)
				private byte harq_id__samples;

				/// <summary>
				/// HARQ id
				/// </summary>
				public byte HarqId
				{
					get { return this.harq_id__samples; }
					
					internal set { this.harq_id__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.pmch_id__as_log_ver_3__samples (pmch_id__as_log_ver_3__samples)
				private ushort pmch_id__as_log_ver_3__samples;

				/// <summary>
				/// PMCH id
				/// </summary>
				public ushort PmchId
				{
					get { return this.pmch_id__as_log_ver_3__samples; }
					
					internal set { this.pmch_id__as_log_ver_3__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.dl_tb_size__samples (dl_tb_size__samples)
				private ushort dl_tb_size__samples;

				/// <summary>
				/// DL transport block size (in bits)
				/// </summary>
				public ushort DlTransportBlockSize
				{
					get { return this.dl_tb_size__samples; }
					
					internal set { this.dl_tb_size__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.num_rlc_pdus__samples (num_rlc_pdus__samples)
				private byte num_rlc_pdus__samples;

				/// <summary>
				/// No.of RLC PDUs
				/// </summary>
				public byte NumRlcPdus
				{
					get { return this.num_rlc_pdus__samples; }
					
					internal set { this.num_rlc_pdus__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.num_padding_bytes__samples (num_padding_bytes__samples)
				private ushort num_padding_bytes__samples;

				/// <summary>
				/// No. of MAC PDU padding bytes
				/// </summary>
				public ushort NumPaddingBytes
				{
					get { return this.num_padding_bytes__samples; }
					
					internal set { this.num_padding_bytes__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.mac_pdu_hdr_length_logged__samples (mac_pdu_hdr_length_logged__samples)
				private byte mac_pdu_hdr_length_logged__samples;

				/// <summary>
				/// No. of MAC PDU subheader bytes
				/// </summary>
				public byte MacHdrLenLogged
				{
					get { return this.mac_pdu_hdr_length_logged__samples; }
					
					internal set { this.mac_pdu_hdr_length_logged__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.optional_1 (optional_1)
				private IeMacPduHeaders optional_1;

				/// <summary>
				/// Optional attribute optional_1
				/// </summary>
				public IeMacPduHeaders OptionalMacPduHeaders
				{
					get { return this.optional_1; }
					
					internal set { this.optional_1 = value; }
				}
				#endregion
				
				public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
				{
					uint _uint = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 16 );
					byte[] _temp = new byte[2];
					_temp[0] = (byte)((_uint >> 8) & 0xFF);
					_temp[1] = (byte)((_uint) & 0xFF);
					Cursor tempCursor = new ReverseCursor( 16, true );
					SubframeNumber = (byte) DataBitConverter.ToUInt32BigEndian( _temp, tempCursor, 4 );
					SystemFrameNumber = (ushort) DataBitConverter.ToUInt32BigEndian( _temp, tempCursor, 12 );
					int _rntiType = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
					RntiType = (LteMacTbRntiType) _rntiType;
					HarqId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					PmchId = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
					DlTransportBlockSize = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ); 
					NumRlcPdus = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					NumPaddingBytes = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
					MacHdrLenLogged = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					if( MacHdrLenLogged > 32 )
					{
						context.AddRangeFaultWarning( "MacHdrLenLogged", MacHdrLenLogged, "Allowed range is 1 - 32.", cursor.BitPosition - 8, cursor.BitPosition - 1 );
					}
					if( MacHdrLenLogged > 0 )
					{
						cursor.PushBitLimit( MacHdrLenLogged * 8 );
						try
						{
							IeMacPduHeaders _optional_1 = new IeMacPduHeaders();
							_optional_1.Decode( frame, cursor, context, RntiType );
							this.OptionalMacPduHeaders = _optional_1;
						}
						finally
						{
							cursor.PopBitLimit();
						}
					}
				}
			}	
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagver3
		{
			private ReadOnlyCollection< SamplesElement> m_samples;
			
			/// <summary>
			/// Samples associated with the Log (Max 50)
			/// </summary>
			public byte NumSamples { get; internal set; }

            public ReadOnlyCollection<SamplesElement> Samples
            {
                get
                {
                    if( m_samples == null )
                    {
                        m_samples = new ReadOnlyCollection<SamplesElement>( new List<SamplesElement>() );
                    }
                    return m_samples;
                }
                internal set { m_samples = value; }
            }
			
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				// No. of MAC DL samples
				NumSamples = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				if( NumSamples < 1 || NumSamples > 50 )
				{
					context.AddRangeFaultWarning( "NumSamples", NumSamples, "Allowed value range is 1 - 50", cursor.BitPosition - 8, cursor.BitPosition - 1 );
				}

				// List初始化会多分配空间，而且分配空间过大的话会影响效率，这里对大小作了限制
				int capacity = NumSamples >= 50 ? 50 : NumSamples;
				List< SamplesElement> _samples = new List< SamplesElement>( capacity );
				for( int i = 0; (i < 50 && i < NumSamples); i++ )
				{
					SamplesElement _samplesElement = new SamplesElement();
					_samplesElement.Decode( frame, cursor, context );
					_samples.Add( _samplesElement );
				}
				Samples = new ReadOnlyCollection< SamplesElement>( _samples );
			}	

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class SamplesElement
			{

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.subframe_number__samples (subframe_number__samples)
				private byte subframe_number__samples;

				/// <summary>
				/// Subframe number
				/// </summary>
				public byte SubframeNumber
				{
					get { return this.subframe_number__samples; }
					
					internal set { this.subframe_number__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.system_frame_number__samples (system_frame_number__samples)
				private ushort system_frame_number__samples;

				/// <summary>
				/// System frame number
				/// </summary>
				public ushort SystemFrameNumber
				{
					get { return this.system_frame_number__samples; }
					
					internal set { this.system_frame_number__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.rnti_type__samples (rnti_type__samples)
				private LteMacTbRntiType rnti_type__samples;

				/// <summary>
				/// Rnti type
				/// </summary>
				public LteMacTbRntiType RntiType
				{
					get { return this.rnti_type__samples; }
					
					internal set { this.rnti_type__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.harq_id_or_area_id__samples (harq_id_or_area_id__samples)
				private byte harq_id_or_area_id__samples;

				/// <summary>
				/// HARQ id or area id
				/// </summary>
				public byte HarqIdOrAreaId
				{
					get { return this.harq_id_or_area_id__samples; }
					
					internal set { this.harq_id_or_area_id__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.pmch_id__as_log_ver_4__samples (pmch_id__as_log_ver_4__samples)
				private byte pmch_id__as_log_ver_4__samples;

				/// <summary>
				/// PMCH id
				/// </summary>
				public byte PmchId
				{
					get { return this.pmch_id__as_log_ver_4__samples; }
					
					internal set { this.pmch_id__as_log_ver_4__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.cell_idx__as_log_ver_4__samples (cell_idx__as_log_ver_4__samples)
				private byte cell_idx__as_log_ver_4__samples;

				/// <summary>
				/// Cell idx
				/// </summary>
				public byte CellIdx
				{
					get { return this.cell_idx__as_log_ver_4__samples; }
					
					internal set { this.cell_idx__as_log_ver_4__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.dl_tb_size__samples (dl_tb_size__samples)
				private ushort dl_tb_size__samples;

				/// <summary>
				/// DL transport block size (in bits)
				/// </summary>
				public ushort DlTransportBlockSize
				{
					get { return this.dl_tb_size__samples; }
					
					internal set { this.dl_tb_size__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.num_rlc_pdus__samples (num_rlc_pdus__samples)
				private byte num_rlc_pdus__samples;

				/// <summary>
				/// No.of RLC PDUs
				/// </summary>
				public byte NumRlcPdus
				{
					get { return this.num_rlc_pdus__samples; }
					
					internal set { this.num_rlc_pdus__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.num_padding_bytes__samples (num_padding_bytes__samples)
				private ushort num_padding_bytes__samples;

				/// <summary>
				/// No. of MAC PDU padding bytes
				/// </summary>
				public ushort NumPaddingBytes
				{
					get { return this.num_padding_bytes__samples; }
					
					internal set { this.num_padding_bytes__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.mac_pdu_hdr_length_logged__samples (mac_pdu_hdr_length_logged__samples)
				private byte mac_pdu_hdr_length_logged__samples;

				/// <summary>
				/// No. of MAC PDU subheader bytes
				/// </summary>
				public byte MacHdrLenLogged
				{
					get { return this.mac_pdu_hdr_length_logged__samples; }
					
					internal set { this.mac_pdu_hdr_length_logged__samples = value; }
				}
				#endregion

				#region Element IE_QC_LTE_MAC_Subpacket_Log_Mac_DL_TB.optional_1 (optional_1)
				private IeMacPduHeaders optional_1;

				/// <summary>
				/// Optional attribute optional_1
				/// </summary>
				public IeMacPduHeaders OptionalMacPduHeaders
				{
					get { return this.optional_1; }
					
					internal set { this.optional_1 = value; }
				}
				#endregion
				
				public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
				{
					uint _uint = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor, 16 );
					byte[] _temp = new byte[2];
					_temp[0] = (byte)((_uint >> 8) & 0xFF);
					_temp[1] = (byte)((_uint) & 0xFF);
					Cursor tempCursor = new ReverseCursor( 16, true );
					SubframeNumber = (byte) DataBitConverter.ToUInt32BigEndian( _temp, tempCursor, 4 );
					SystemFrameNumber = (ushort) DataBitConverter.ToUInt32BigEndian( _temp, tempCursor, 12 );
					int _rntiType = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
					RntiType = (LteMacTbRntiType) _rntiType;
					HarqIdOrAreaId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					PmchId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					CellIdx = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					DlTransportBlockSize = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ); 
					NumRlcPdus = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					NumPaddingBytes = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
					MacHdrLenLogged = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					if( MacHdrLenLogged > 32 )
					{
						context.AddRangeFaultWarning( "MacHdrLenLogged", MacHdrLenLogged, "Allowed range is 1 - 32.", cursor.BitPosition - 8, cursor.BitPosition - 1 );
					}
					if( MacHdrLenLogged > 0 )
					{
						cursor.PushBitLimit( MacHdrLenLogged * 8 );
						try
						{
							IeMacPduHeaders _optional_1 = new IeMacPduHeaders();
							_optional_1.Decode( frame, cursor, context, RntiType );
							this.OptionalMacPduHeaders = _optional_1;
						}
						finally
						{
							cursor.PopBitLimit();
						}
					}
				}
			}	
		}
	}
}
