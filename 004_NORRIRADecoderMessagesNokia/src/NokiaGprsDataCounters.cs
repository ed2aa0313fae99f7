using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Decoder message definition for the GprsDataCounters message
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(262147, typeof(NokiaLegacyTraceMessage))]
	[Message((MessageIdentity)33548)]
	[System.ComponentModel.DisplayName("GPRS Data Counters Report")]
	public class NokiaGprsDataCounters : NokiaLegacyTraceMessage
	{
		#region Input/Output Properties

		TagLE iLE;
		public TagLE OptionalLE
		{
			get
			{
				return this.iLE;
			}
			internal set
			{
				this.iLE = value;
			}
		}
	
		TagBE iBE;
		public TagBE OptionalBE
		{
			get
			{
				return this.iBE;
			}
			internal set
			{
				this.iBE = value;
			}
		}
	
		TagNEW_CS iNEW_CS;
		public TagNEW_CS OptionalNEW_CS
		{
			get
			{
				return this.iNEW_CS;
			}
			internal set
			{
				this.iNEW_CS = value;
			}
		}
	
		TagOLD_CS iOLD_CS;
		public TagOLD_CS OptionalOLD_CS
		{
			get
			{
				return this.iOLD_CS;
			}
			internal set
			{
				this.iOLD_CS = value;
			}
		}
	
		#endregion

		#region Constructors

		protected NokiaGprsDataCounters(MessageIdentity identity, Frame data)
			: base(identity, data) { }

		#endregion

        #region IdentifyMessage and CreateMessage

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsDataCounters));
        }

        protected static new Message CreateMessage(MessageIdentity identity , Frame data)
        {
            return new NokiaGprsDataCounters(identity, data);
        }

		#endregion

		#region Decoding

        /// <summary>
        /// Performs decoding of the data portion of the message object contained in the provided Frame.
        /// </summary>
        /// <param name="frame">The Frame instance containing the DataFrame
        /// instance which contains the byte[] which contains the data</param>
        /// <param name="cursor">
        /// The Cursor over the byte[] containing the data to be decoded
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            TagLE optionalLE;
            if ((this.TraceId == 16318464) || (this.TraceId == 16252928) || (this.TraceId == 262148) || (this.TraceId == 262147))
            {
                optionalLE = new TagLE();
                optionalLE.Decode(frame, cursor, context);
            }
            else
            {
                optionalLE = null;
            }
            this.OptionalLE = optionalLE;
      
            TagBE optionalBE;
            if ((this.TraceId != 16318464) && (this.TraceId != 16252928) && (this.TraceId != 262148) && (this.TraceId != 262147))
            {
                optionalBE = new TagBE();
                optionalBE.Decode(frame, cursor, context);
            }
            else
            {
                optionalBE = null;
            }
            this.OptionalBE = optionalBE;
      
            TagNEW_CS optionalNEW_CS;
            if ((this.OptionalLegacyHeader != null) && (this.OptionalLegacyHeader.NorriraHeader0.hwModel != 0))
            {
                optionalNEW_CS = new TagNEW_CS();
                optionalNEW_CS.Decode(frame, cursor, context);
            }
            else
            {
                optionalNEW_CS = null;
            }
            this.OptionalNEW_CS = optionalNEW_CS;
      
            TagOLD_CS optionalOLD_CS;
            if ((this.OptionalLegacyHeader == null) || (this.OptionalLegacyHeader.NorriraHeader0.hwModel == 0))
            {
                optionalOLD_CS = new TagOLD_CS();
                optionalOLD_CS.Decode(frame, cursor, context);
            }
            else
            {
                optionalOLD_CS = null;
            }
            this.OptionalOLD_CS = optionalOLD_CS;
      
        }

		#endregion

        [Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLE
		{
			#region Input/Output Properties
		
			uint iSNDC_Rec;
			public uint SNDC_Rec
			{
				get
				{
					return this.iSNDC_Rec;
				}
				internal set
				{
					this.iSNDC_Rec = value;
				}
			}
			uint iSNDC_Sent;
			public uint SNDC_Sent
			{
				get
				{
					return this.iSNDC_Sent;
				}
				internal set
				{
					this.iSNDC_Sent = value;
				}
			}
			uint iLLC3_Rec;
			public uint LLC3_Rec
			{
				get
				{
					return this.iLLC3_Rec;
				}
				internal set
				{
					this.iLLC3_Rec = value;
				}
			}
			uint iLLC3_Sent;
			public uint LLC3_Sent
			{
				get
				{
					return this.iLLC3_Sent;
				}
				internal set
				{
					this.iLLC3_Sent = value;
				}
			}
			uint iLLC3_Resent;
			public uint LLC3_Resent
			{
				get
				{
					return this.iLLC3_Resent;
				}
				internal set
				{
					this.iLLC3_Resent = value;
				}
			}
			uint iLLC5_Rec;
			public uint LLC5_Rec
			{
				get
				{
					return this.iLLC5_Rec;
				}
				internal set
				{
					this.iLLC5_Rec = value;
				}
			}
			uint iLLC5_Sent;
			public uint LLC5_Sent
			{
				get
				{
					return this.iLLC5_Sent;
				}
				internal set
				{
					this.iLLC5_Sent = value;
				}
			}
			uint iLLC5_Resent;
			public uint LLC5_Resent
			{
				get
				{
					return this.iLLC5_Resent;
				}
				internal set
				{
					this.iLLC5_Resent = value;
				}
			}
			uint iLLC9_Rec;
			public uint LLC9_Rec
			{
				get
				{
					return this.iLLC9_Rec;
				}
				internal set
				{
					this.iLLC9_Rec = value;
				}
			}
			uint iLLC9_Sent;
			public uint LLC9_Sent
			{
				get
				{
					return this.iLLC9_Sent;
				}
				internal set
				{
					this.iLLC9_Sent = value;
				}
			}
			uint iLLC9_Resent;
			public uint LLC9_Resent
			{
				get
				{
					return this.iLLC9_Resent;
				}
				internal set
				{
					this.iLLC9_Resent = value;
				}
			}
			uint iLLC11_Rec;
			public uint LLC11_Rec
			{
				get
				{
					return this.iLLC11_Rec;
				}
				internal set
				{
					this.iLLC11_Rec = value;
				}
			}
			uint iLLC11_Sent;
			public uint LLC11_Sent
			{
				get
				{
					return this.iLLC11_Sent;
				}
				internal set
				{
					this.iLLC11_Sent = value;
				}
			}
			uint iLLC11_Resent;
			public uint LLC11_Resent
			{
				get
				{
					return this.iLLC11_Resent;
				}
				internal set
				{
					this.iLLC11_Resent = value;
				}
			}
			uint iRLC_Rec;
			public uint RLC_Rec
			{
				get
				{
					return this.iRLC_Rec;
				}
				internal set
				{
					this.iRLC_Rec = value;
				}
			}
			uint iRLC_DL_Ack;
			public uint RLC_DL_Ack
			{
				get
				{
					return this.iRLC_DL_Ack;
				}
				internal set
				{
					this.iRLC_DL_Ack = value;
				}
			}
			uint iRLC_Sent;
			public uint RLC_Sent
			{
				get
				{
					return this.iRLC_Sent;
				}
				internal set
				{
					this.iRLC_Sent = value;
				}
			}
			uint iRLC_Resent;
			public uint RLC_Resent
			{
				get
				{
					return this.iRLC_Resent;
				}
				internal set
				{
					this.iRLC_Resent = value;
				}
			}
			uint iRLC_UL_Ack;
			public uint RLC_UL_Ack
			{
				get
				{
					return this.iRLC_UL_Ack;
				}
				internal set
				{
					this.iRLC_UL_Ack = value;
				}
			}
		
			#endregion
		
			#region Decoding
		
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				this.SNDC_Rec = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.SNDC_Sent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC3_Rec = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC3_Sent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC3_Resent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC5_Rec = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC5_Sent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC5_Resent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC9_Rec = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC9_Sent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC9_Resent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC11_Rec = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC11_Sent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.LLC11_Resent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.RLC_Rec = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.RLC_DL_Ack = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.RLC_Sent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.RLC_Resent = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
				this.RLC_UL_Ack = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
			}
		
			#endregion
		}

        [Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBE
		{
			#region Input/Output Properties
		
			uint iSNDC_Rec;
			public uint SNDC_Rec
			{
				get
				{
					return this.iSNDC_Rec;
				}
				internal set
				{
					this.iSNDC_Rec = value;
				}
			}
			uint iSNDC_Sent;
			public uint SNDC_Sent
			{
				get
				{
					return this.iSNDC_Sent;
				}
				internal set
				{
					this.iSNDC_Sent = value;
				}
			}
			uint iLLC3_Rec;
			public uint LLC3_Rec
			{
				get
				{
					return this.iLLC3_Rec;
				}
				internal set
				{
					this.iLLC3_Rec = value;
				}
			}
			uint iLLC3_Sent;
			public uint LLC3_Sent
			{
				get
				{
					return this.iLLC3_Sent;
				}
				internal set
				{
					this.iLLC3_Sent = value;
				}
			}
			uint iLLC3_Resent;
			public uint LLC3_Resent
			{
				get
				{
					return this.iLLC3_Resent;
				}
				internal set
				{
					this.iLLC3_Resent = value;
				}
			}
			uint iLLC5_Rec;
			public uint LLC5_Rec
			{
				get
				{
					return this.iLLC5_Rec;
				}
				internal set
				{
					this.iLLC5_Rec = value;
				}
			}
			uint iLLC5_Sent;
			public uint LLC5_Sent
			{
				get
				{
					return this.iLLC5_Sent;
				}
				internal set
				{
					this.iLLC5_Sent = value;
				}
			}
			uint iLLC5_Resent;
			public uint LLC5_Resent
			{
				get
				{
					return this.iLLC5_Resent;
				}
				internal set
				{
					this.iLLC5_Resent = value;
				}
			}
			uint iLLC9_Rec;
			public uint LLC9_Rec
			{
				get
				{
					return this.iLLC9_Rec;
				}
				internal set
				{
					this.iLLC9_Rec = value;
				}
			}
			uint iLLC9_Sent;
			public uint LLC9_Sent
			{
				get
				{
					return this.iLLC9_Sent;
				}
				internal set
				{
					this.iLLC9_Sent = value;
				}
			}
			uint iLLC9_Resent;
			public uint LLC9_Resent
			{
				get
				{
					return this.iLLC9_Resent;
				}
				internal set
				{
					this.iLLC9_Resent = value;
				}
			}
			uint iLLC11_Rec;
			public uint LLC11_Rec
			{
				get
				{
					return this.iLLC11_Rec;
				}
				internal set
				{
					this.iLLC11_Rec = value;
				}
			}
			uint iLLC11_Sent;
			public uint LLC11_Sent
			{
				get
				{
					return this.iLLC11_Sent;
				}
				internal set
				{
					this.iLLC11_Sent = value;
				}
			}
			uint iLLC11_Resent;
			public uint LLC11_Resent
			{
				get
				{
					return this.iLLC11_Resent;
				}
				internal set
				{
					this.iLLC11_Resent = value;
				}
			}
			uint iRLC_Rec;
			public uint RLC_Rec
			{
				get
				{
					return this.iRLC_Rec;
				}
				internal set
				{
					this.iRLC_Rec = value;
				}
			}
			uint iRLC_DL_Ack;
			public uint RLC_DL_Ack
			{
				get
				{
					return this.iRLC_DL_Ack;
				}
				internal set
				{
					this.iRLC_DL_Ack = value;
				}
			}
			uint iRLC_Sent;
			public uint RLC_Sent
			{
				get
				{
					return this.iRLC_Sent;
				}
				internal set
				{
					this.iRLC_Sent = value;
				}
			}
			uint iRLC_Resent;
			public uint RLC_Resent
			{
				get
				{
					return this.iRLC_Resent;
				}
				internal set
				{
					this.iRLC_Resent = value;
				}
			}
			uint iRLC_UL_Ack;
			public uint RLC_UL_Ack
			{
				get
				{
					return this.iRLC_UL_Ack;
				}
				internal set
				{
					this.iRLC_UL_Ack = value;
				}
			}
		
			#endregion
		
			#region Decoding
		
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				this.SNDC_Rec = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.SNDC_Sent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC3_Rec = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC3_Sent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC3_Resent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC5_Rec = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC5_Sent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC5_Resent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC9_Rec = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC9_Sent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC9_Resent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC11_Rec = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC11_Sent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.LLC11_Resent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.RLC_Rec = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.RLC_DL_Ack = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.RLC_Sent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.RLC_Resent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
				this.RLC_UL_Ack = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
			}
		
			#endregion
		}

        [Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNEW_CS
		{
			#region Input/Output Properties
		
			IeNokiaCodingScheme_v2 irlc_dl_cs;
			public IeNokiaCodingScheme_v2 rlc_dl_cs
			{
				get
				{
					return this.irlc_dl_cs;
				}
				internal set
				{
					this.irlc_dl_cs = value;
				}
			}
			byte iRLC_DL_TS;
			public byte RLC_DL_TS
			{
				get
				{
					return this.iRLC_DL_TS;
				}
				internal set
				{
					this.iRLC_DL_TS = value;
				}
			}
			IeNokiaCodingScheme_v2 irlc_ul_cs;
			public IeNokiaCodingScheme_v2 rlc_ul_cs
			{
				get
				{
					return this.irlc_ul_cs;
				}
				internal set
				{
					this.irlc_ul_cs = value;
				}
			}
			byte iRLC_UL_TS;
			public byte RLC_UL_TS
			{
				get
				{
					return this.iRLC_UL_TS;
				}
				internal set
				{
					this.iRLC_UL_TS = value;
				}
			}
		
			#endregion
		
			#region Decoding
		
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				IeNokiaCodingScheme_v2 rlc_dl_cs_v2 = new IeNokiaCodingScheme_v2();
				rlc_dl_cs_v2.Decode(frame, cursor, context);
				this.rlc_dl_cs = rlc_dl_cs_v2;
				this.RLC_DL_TS = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				IeNokiaCodingScheme_v2 rlc_ul_cs_v2 = new IeNokiaCodingScheme_v2();
				rlc_ul_cs_v2.Decode(frame, cursor, context);
				this.rlc_ul_cs = rlc_ul_cs_v2;
				this.RLC_UL_TS = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			}
		
			#endregion
		}

        [Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagOLD_CS
		{
			#region Input/Output Properties
		
			IeNokiaCodingScheme_v1 irlc_dl_cs;
			public IeNokiaCodingScheme_v1 rlc_dl_cs
			{
				get
				{
					return this.irlc_dl_cs;
				}
				internal set
				{
					this.irlc_dl_cs = value;
				}
			}
			byte iRLC_DL_TS;
			public byte RLC_DL_TS
			{
				get
				{
					return this.iRLC_DL_TS;
				}
				internal set
				{
					this.iRLC_DL_TS = value;
				}
			}
			IeNokiaCodingScheme_v1 irlc_ul_cs;
			public IeNokiaCodingScheme_v1 rlc_ul_cs
			{
				get
				{
					return this.irlc_ul_cs;
				}
				internal set
				{
					this.irlc_ul_cs = value;
				}
			}
			byte iRLC_UL_TS;
			public byte RLC_UL_TS
			{
				get
				{
					return this.iRLC_UL_TS;
				}
				internal set
				{
					this.iRLC_UL_TS = value;
				}
			}
		
			#endregion
		
			#region Decoding
		
			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
			{
				IeNokiaCodingScheme_v1 rlc_dl_cs_v1 = new IeNokiaCodingScheme_v1();
				rlc_dl_cs_v1.Decode(frame, cursor, context);
				this.rlc_dl_cs = rlc_dl_cs_v1;
				this.RLC_DL_TS = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				IeNokiaCodingScheme_v1 rlc_ul_cs_v1 = new IeNokiaCodingScheme_v1();
				rlc_ul_cs_v1.Decode(frame, cursor, context);
				this.rlc_ul_cs = rlc_ul_cs_v1;
				this.RLC_UL_TS = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			}
		
			#endregion
		}
	}
}
