/*
 * Decodes an LG serving-cell log record. After the base header it reads the RRC state, uplink and
 * downlink frequency, physical cell ID, TAC, a PLMN identity word and a global cell ID, each as 32
 * little-endian bits from the shared cursor. The PLMN word is re-packed into a separate 4-byte
 * buffer, most significant byte first. IePlmnIdentity then decodes the low 24 bits of that buffer
 * with its own cursor. MobileCountryCode and MobileNetworkCode call TryDecodeMessage and derive
 * their codes from the decoded PLMN identity, returning InvalidValue otherwise.
 */
namespace NORRIRA.Decoder.Messages.LG
{
	using System;
	using System.ComponentModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	
	/// <summary>
	/// Class for LG LTE Serving Cell Information
	/// </summary>
	[ParentMessage(46178, typeof(LGLogMessage))]
	[DisplayName("LTE Serving Cell Information")]
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.LGLteServingCellInformation)]
	public class LGLteServingCellInformation : LGLogMessage
	{
		
		private RrcState m_rrcState;
		
		private uint m_uplinkFrequency;
		
		private uint m_downlinkFrequency;
		
		private uint m_physicalCellId;
		
		private uint m_tac;
		
		private global::NORRIRA.Decoder.Messages.L3.IePlmnIdentity m_plmnIdentity;
		
		private uint m_globalCellId;
		
		/// <summary>
		/// Identification hook that hides the base one. It creates the message by type and ignores
		/// the cursor and context.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteServingCellInformation(identity, data);
		}

		protected LGLteServingCellInformation(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public RrcState RrcState
		{
			get
			{
				return this.m_rrcState;
			}
			internal set
			{
				this.m_rrcState = value;
			}
		}
		
		public uint UplinkFrequency
		{
			get
			{
				return this.m_uplinkFrequency;
			}
			internal set
			{
				this.m_uplinkFrequency = value;
			}
		}
		
		public uint DownlinkFrequency
		{
			get
			{
				return this.m_downlinkFrequency;
			}
			internal set
			{
				this.m_downlinkFrequency = value;
			}
		}
		
		public uint PhysicalCellId
		{
			get
			{
				return this.m_physicalCellId;
			}
			internal set
			{
				this.m_physicalCellId = value;
			}
		}
		
		public uint Tac
		{
			get
			{
				return this.m_tac;
			}
			internal set
			{
				this.m_tac = value;
			}
		}
		
		public global::NORRIRA.Decoder.Messages.L3.IePlmnIdentity PlmnIdentity
		{
			get
			{
				return this.m_plmnIdentity;
			}
			internal set
			{
				this.m_plmnIdentity = value;
			}
		}
		
		public uint GlobalCellId
		{
			get
			{
				return this.m_globalCellId;
			}
			internal set
			{
				this.m_globalCellId = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Reads 32 bits through the 64-bit reader and casts the result to RrcState. There is
			// no range check, so any value read becomes an RrcState value, whether or not the enum
			// names it.
			RrcState = ((RrcState)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
			UplinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			DownlinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PhysicalCellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Tac = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// TAC is held in 32 bits, but values above 65535 are flagged. The warning covers the
			// full 32 bits just read.
			if ((Tac > 65535))
			{
				context.AddRangeFaultWarning(global::NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation_Resources.LGLteServingCellInformation_TacFaultString, Tac, global::NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation_Resources.LGLteServingCellInformation_TacItemName, (cursor.BitPosition - 32), (cursor.BitPosition - 1));
			}
			// The raw PLMN word is read little-endian from the main cursor, which then moves past
			// all 32 bits.
			uint tempValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] temp = new byte[4];
			// This separate cursor walks the 4-byte buffer, so decoding the PLMN does not move the
			// main cursor.
			Cursor subCursor = new Cursor<byte>(32, true);
			// Writes the word into the buffer most significant byte first. For example, 0x00AABBCC
			// gives the bytes 0x00, 0xAA, 0xBB, 0xCC.
			temp[0] = ((byte)(((uint)(tempValue >> 24)) % 256));
			temp[1] = ((byte)(((uint)(tempValue >> 16)) % 256));
			temp[2] = ((byte)(((uint)(tempValue >> 8)) % 256));
			temp[3] = ((byte)(((uint)tempValue) % 256));
			// Skips the top byte and limits decoding to 24 bits, so IePlmnIdentity sees only the
			// low three bytes of the word.
			subCursor.Move(8);
			subCursor.PushBitLimit(24);
			try
			{
				global::NORRIRA.Decoder.Messages.L3.IePlmnIdentity PlmnIdentityValue = new global::NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
				PlmnIdentityValue.Decode(new NORRIRA.DataModel.DataFrame(temp, temp.Length), subCursor, context);
				PlmnIdentity = PlmnIdentityValue;
			}
			finally
			{
				// The limit is popped in finally, so the push and pop stay balanced even if
				// decoding throws.
				subCursor.PopBitLimit();
			}
			// Read from the main cursor, which already stands just after the PLMN word.
			GlobalCellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		/// <summary>
		/// Returns InvalidValue when TryDecodeMessage returns false or when GalsarenAndMncBothZero
		/// returns true. Otherwise it returns ExtractalvoZoCountryCode from the decoded PLMN
		/// identity.
		/// </summary>
		public NORRIRA.Business.MobileCountryCode MobileCountryCode
		{
			get
			{
				if (this.TryDecodeMessage())
				{
					if (((this.PlmnIdentity.GalsarenAndMncBothZero() == true) 
								== false))
					{
						return this.PlmnIdentity.ExtractalvoZoCountryCode();
					}
					else
					{
						return MobileCountryCode.InvalidValue;
					}
				}
				else
				{
					return MobileCountryCode.InvalidValue;
				}
			}
		}
		
		/// <summary>
		/// Uses the same gating as MobileCountryCode, but returns ExtractalvoZoNetworkCode when
		/// both checks pass.
		/// </summary>
		public NORRIRA.Business.MobileNetworkCode MobileNetworkCode
		{
			get
			{
				if (this.TryDecodeMessage())
				{
					if ((this.PlmnIdentity.GalsarenAndMncBothZero() == false))
					{
						return this.PlmnIdentity.ExtractalvoZoNetworkCode();
					}
					else
					{
						return MobileNetworkCode.InvalidValue;
					}
				}
				else
				{
					return MobileNetworkCode.InvalidValue;
				}
			}
		}
	}
}
