/*
 * Decodes a Neighbor List Update message. Under a pushed bit limit it reads a layer-2 header, a
 * 4-bit PILOT_INC and up to 20 nine-bit values into Content, then pops the limit and reads a CRC
 * element. The results are exposed as properties that DecodeMessage sets through internal setters.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// The ParentMessage attribute ties this type to Layer3FtchMessage under the value 0x8, and the
    /// Message attribute gives it the identity 0x6408.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(0x8, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity) 0x6408)]
	[global::System.ComponentModel.DisplayName("Neighbor List Update")]
    [global::System.Serializable()]
	public class FtchNeighborListUpdate : Layer3FtchMessage
	{
		/// <summary>
		/// Stays null until DecodeMessage assigns it; the Content getter covers that case.
		/// </summary>
		private ReadOnlyCollection<UInt16> m_content;
		private NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
		private byte m_pilotInc;
		private NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits m_crc;
		protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchNeighborListUpdate));
		}
		protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new FtchNeighborListUpdate(identity, data);
		}

		protected FtchNeighborListUpdate(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		public NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get
			{
				return m_layer2Block;
			}
			internal set
			{
				m_layer2Block = value;
			}
		}
	
		public byte PILOT_INC
		{
			get
			{
				return m_pilotInc;
			}
			internal set
			{
				m_pilotInc = value;
			}
		}
		public ReadOnlyCollection<UInt16> Content
		{
			get
			{
				// Hands out an empty read-only collection before decoding, so callers can iterate
				// without a null check.
				if (m_content == null) m_content = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new List<UInt16>());
				return m_content;
			}
			internal set
			{
				m_content = value;
			}
		}
		public NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits CRC
		{
			get
			{
				return m_crc;
			}
			internal set
			{
				m_crc = value;
			}
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Parsing code of layer2Block
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			// Every read in this block is bounded by the limit pushed just above, and the finally
			// pops it even on a throw, so the CRC is read outside that limit.
			try
			{
				IeConditionalCdmaLayer2Header_FTCH localLayer2Block = new IeConditionalCdmaLayer2Header_FTCH();
				localLayer2Block.Decode(frame, cursor, context);
				layer2Block = localLayer2Block;
				// Parsing code of PILOT_INC
				PILOT_INC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				// Parsing code of Content
				List<UInt16> localContent = new List<UInt16>(20);
				// Stops at 20 entries or when fewer than 9 bits remain under the limit. For
				// example, 50 bits left after PILOT_INC gives 5 entries using 45 bits, and the
				// last 5 bits are not read.
				for(int i1 = 0; i1 < 20 && cursor.BitsLeft >= 9; i1++)
				{
					// Parsing code of Content[]
					localContent.Add((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
				}
				// Wraps the list as read-only, so callers cannot change the decoded entries
				// through Content.
				Content = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(localContent);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			// Parsing code of CRC
			IeConditionalCrc16Bits localCRC = new IeConditionalCrc16Bits();
			// Decoded after the limit is popped, so it reads from where the Content loop left the
			// cursor.
			localCRC.Decode(frame, cursor, context);
			CRC = localCRC;
		}
	}
}
