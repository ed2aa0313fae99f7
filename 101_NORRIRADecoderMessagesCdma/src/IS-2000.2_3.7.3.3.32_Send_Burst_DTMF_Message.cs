namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	/// <summary>
	/// This message is used to transmit Dual Tone Multiple Frequency (DTMF) tones in
	/// the traffic channel.
	/// </summary>
	/// <name>Send Burst DTMF Message</name>
	/// <direction>MS to BS</direction>
	/// <trigger>Applications that utilize specific tones from the traffic channel</trigger>
	/// <info>
	/// <para>3GPP2 C.S0005 3.7.3.3.32</para>
	/// <para>TIA-2000-2 3.7.3.3.32</para>
	/// <para>TIA-2002.1 3.7.3.3.32</para>
	/// </info>
	[Serializable]
    [ParentMessage((byte)9, typeof(Layer3FtchMessage))]
    [MessageAttribute(MessageIdentity.IS_2000_2_3_7_3_3_32_SEND_BURST_DTMF_MESSAGE)]
    [DisplayName("Send Burst DTMF")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchSendBurstDtmf : Layer3FtchMessage
    {
		// ------------------------------------------------------------------------------------
		// Auto generated code below - DO NOT CHANGE
		// ------------------------------------------------------------------------------------

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchSendBurstDtmf));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchSendBurstDtmf(identity, data);}

		protected FtchSendBurstDtmf(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Gets Layer 3 fields.
		/// </summary>
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get
			{
				return bey;
			}
			internal set
			{
				this.bey = value;
			}
		}
		
		/// <summary>
		/// Gets Number of tones to be transmitted. All subsequent fields are repeated NUM_DIGITS times.
		/// </summary>
		public byte NUM_DIGITS
		{
			get
			{
				return bez;
			}
			internal set
			{
				this.bez = value;
			}
		}
		
		/// <summary>
		/// Gets On time of the DTMF symbol [ms] where 20 ms &lt;= T1 &lt;= 200 ms. The value of this field is
		/// given by
		/// (INT) [T1 = 200 - 5*N]
		/// Where
		/// (INT) [X] denotes the next lower integer before X.
		/// </summary>
		public byte DTMF_ON_LENGTH
		{
			get
			{
				return bfa;
			}
			internal set
			{
				this.bfa = value;
			}
		}
		
		/// <summary>
		/// Gets Off time of the DTMF symbol [ms] where 20 ms &lt;= T2 &lt;= 200 ms. The value of this field is
		/// given by
		/// (INT) [T2 = 200 - 5*N]
		/// Where
		/// (INT) [X] denotes the next lower integer before X.
		/// </summary>
		public byte DTMF_OFF_LENGTH
		{
			get
			{
				return bfb;
			}
			internal set
			{
				this.bfb = value;
			}
		}
		
		/// <summary>
		/// Gets DTMF symbol transmitted.
		/// </summary>
		public ReadOnlyCollection<byte> DIGITi_ARRAY
		{
			get
			{
				if (m_dIGITi_ARRAY == null)
					m_dIGITi_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
				return m_dIGITi_ARRAY;
			}
			internal set
			{
				this.m_dIGITi_ARRAY = value;
			}
		}
		
		/// <summary>
		/// Gets the fields present from protocol revision 7 on.
		/// </summary>
		public FtchSendBurstDtmf.TagRevA OptionalRevA
		{
			get
			{
				return bfc;
			}
			internal set
			{
				this.bfc = value;
			}
		}
		
		/// <summary>
		/// Gets CRC-16 calculated.
		/// </summary>
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return bfd;
			}
			internal set
			{
				this.bfd = value;
			}
		}
		
		/// <summary>
		/// Performs the decode operation.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

            try
            {
                IeConditionalCdmaLayer2Header_FTCH layer2Block = new IeConditionalCdmaLayer2Header_FTCH(); 
	            layer2Block.Decode(frame, cursor, context); 
	            this.layer2Block = layer2Block;
	        NUM_DIGITS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        DTMF_ON_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	        DTMF_OFF_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	        List<byte> temporary5 = new List<byte>(256 < NUM_DIGITS ? 256 : NUM_DIGITS);
	        for(int i = 0; i < 256 && i < NUM_DIGITS; i++) 
	            temporary5.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)); 
	        DIGITi_ARRAY = new ReadOnlyCollection<byte>(temporary5);
            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
            {
                TagRevA tagRevA = new TagRevA(); 
                tagRevA.Decode(frame, cursor, context);
                OptionalRevA = tagRevA; 
            }
            }
            finally
            {
                cursor.PopBitLimit();
            }
    	IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
    	{
    		crc.Decode(frame, cursor, context);
    	};
    	CRC = crc;
	}

		/// <summary>
		/// No description provided.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRevA
		{
			private byte bfe;
			private TagRevA.TagINCL_CON_REF_INCL bff;

			/// <summary>
			/// Gets Confirmation reference included indicator. Set to &#39;0&#39; to omit the message header fields. CON_REF_INCL is excluded from the conditional encoded field.
			/// </summary>
			public byte CON_REF_INCL
			{
				get
				{
					return bfe;
				}
				internal set
				{
					this.bfe = value;
				}
			}
			
			/// <summary>
			/// Gets Message header fields.
			/// </summary>
			public TagRevA.TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
			{
				get
				{
					return bff;
				}
				internal set
				{
					this.bff = value;
				}
			}

			/// <summary>
			/// Performs the decode operation.
			/// </summary>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
			CON_REF_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (CON_REF_INCL == 1) 
			{ 
			TagRevA.TagINCL_CON_REF_INCL nCON_REF_INCL = new TagRevA.TagINCL_CON_REF_INCL(); 
				nCON_REF_INCL.Decode(frame, cursor, context); 
			OptionalINCL_CON_REF_INCL = nCON_REF_INCL; 
			 } 
		}

			/// <summary>
			/// No description provided.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_CON_REF_INCL
			{
				private byte bfg;

				/// <summary>
				/// Gets Confirmation reference.
				/// </summary>
				public byte CON_REF
				{
					get
					{
						return bfg;
					}
					internal set
					{
						this.bfg = value;
					}
				}

				/// <summary>
				/// Performs the decode operation.
				/// </summary>
				public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
				{
				CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			}
			
		}
		
		private ReadOnlyCollection<byte> m_dIGITi_ARRAY;
		private IeConditionalCdmaLayer2Header_FTCH bey;
		private byte bez;
		private byte bfa;
		private byte bfb;
		private FtchSendBurstDtmf.TagRevA bfc;
		private IeConditionalCrc16Bits bfd;
	}
}
