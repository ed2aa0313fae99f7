/*
 * Decodes the CDMA paging-channel ANSI 41 RAND message from a bit cursor. After the parent decode
 * it reads PILOT_PN, RESERVED and RAND big-endian inside a pushed bit limit. It then pops the
 * limit and decodes a trailing conditional 30-bit CRC element. Internal setters mean the
 * properties are filled only by decoding code in this assembly.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	
	/// <summary>CDMA pager ANSI 41 RAND Message.</summary>
	[ParentMessage(31, typeof(Cdma.Layer3PchMessage)),
	Message(MessageIdentity.PchAnsi41Rand),
	GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	Serializable,
	DisplayName("ANSI 41 RAND")]
	public class PchAnsi41Rand
		: Cdma.Layer3PchMessage
	{
		/// <summary>
		/// Hides the base static factory with new. It ignores the cursor and context and builds
		/// this type only through InternalCreateMessage.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchAnsi41Rand));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchAnsi41Rand(identity, data);
		}
		
		protected PchAnsi41Rand(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		#region Fields
		private ushort m_pILOT_PN;
		private byte m_rESERVED;
		private uint m_rAND;
		private IeConditionalCrc30Bits m_cRC;
		
		#endregion

		#region Properties
		public ushort PILOT_PN
		{
			get
			{
				return m_pILOT_PN;
			}
			internal set
			{
				m_pILOT_PN = value;
			}
		}
		
		public byte RESERVED
		{
			get
			{
				return m_rESERVED;
			}
			internal set
			{
				m_rESERVED = value;
			}
		}
		
		public uint RAND
		{
			get
			{
				return m_rAND;
			}
			internal set
			{
				m_rAND = value;
			}
		}
		
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_cRC;
			}
			internal set
			{
				m_cRC = value;
			}
		}
		#endregion
		
		
		#region Decoder

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The parent decodes first, so the fields below are read from wherever it leaves the
			// shared cursor.
			base.DecodeMessage(frame, cursor, context);
			
			{
				// Let the CRC limit the bits we're working with
				cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));

				// The three fields take 9 + 6 + 32 = 47 bits. Each cast is lossless: a 9-bit value
				// is at most 511 and a 6-bit value at most 63.
				try
				{
					// PILOT_PN
					this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				
					// RESERVED
					this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				
					// RAND
					this.RAND = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}
				finally
				{
					// Popping in finally restores the outer limit even if a read throws, so the
					// CRC below is not confined by this limit.
					cursor.PopBitLimit();
				}
			}
			
			{
				// CRC
				IeConditionalCrc30Bits CRC = new IeConditionalCrc30Bits();
				CRC.Decode(frame, cursor, context);
				// The local is stored in the property only after Decode returns, so a failed
				// decode leaves CRC unset.
				this.CRC = CRC;
			}
		}
		#endregion
	}
}
