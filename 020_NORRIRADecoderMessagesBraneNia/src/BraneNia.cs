/*
 * Decodes a set of information elements from the bytes of a DataFrame into objects whose values
 * can be read by anyone but set only inside this assembly. Each class's Decode reads its fields in
 * declared order from frame.Data at the shared cursor, one big-endian byte per call, and relies on
 * each read moving the cursor on so the next element starts where this one stopped. Most elements
 * are fixed in size: a length byte, then one or more one-byte values. The two variable-length
 * elements narrow the cursor with PushBitLimit, read whole bytes until fewer than eight bits
 * remain, and pop the limit in a finally block so that a failed read never leaves the caller's
 * cursor narrowed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// --Information Element--
	/// IETVP_RC_MAC_ADD
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCMacAdr
	{
		#region instance fields
		
		/// <summary>
		/// The first byte of the element, kept exactly as read; Decode always consumes eight bytes
		/// whatever this value says.
		/// </summary>
		private byte m_length;
		
		private byte m_type;
		
		/// <summary>
		/// The six address bytes are held in wire order, address1 first, so joining address1 to
		/// address6 gives the bytes as they appeared in the frame.
		/// </summary>
		private byte m_address1;
		
		private byte m_address2;
		
		private byte m_address3;
		
		private byte m_address4;
		
		private byte m_address5;
		
		private byte m_address6;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// type (Length: 1 octets)
		public byte type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		/// address1 (Length: 1 octets)
		public byte address1
		{
			get { return m_address1; }
			internal set { m_address1 = value; }
		}
		/// address2 (Length: 1 octets)
		public byte address2
		{
			get { return m_address2; }
			internal set { m_address2 = value; }
		}
		/// address3 (Length: 1 octets)
		public byte address3
		{
			get { return m_address3; }
			internal set { m_address3 = value; }
		}
		/// address4 (Length: 1 octets)
		public byte address4
		{
			get { return m_address4; }
			internal set { m_address4 = value; }
		}
		/// address5 (Length: 1 octets)
		public byte address5
		{
			get { return m_address5; }
			internal set { m_address5 = value; }
		}
		/// address6 (Length: 1 octets)
		public byte address6
		{
			get { return m_address6; }
			internal set { m_address6 = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Reads eight consecutive bytes with no length check or branching: for example, bytes 07
		/// 01 AA BB CC DD EE FF give Length 7, type 1 and address1 to address6 of AA to FF, leaving
		/// the cursor 64 bits further on.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.address1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.address2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.address3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.address4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.address5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.address6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_STATE
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCState
	{
		#region instance fields
		
		/// <summary>
		/// Like every two-byte element here, Length is stored but does not change how many bytes
		/// Decode consumes.
		/// </summary>
		private byte m_length;
		
		private byte m_state;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// state (Length: 1 octets)
		public byte State
		{
			get { return m_state; }
			internal set { m_state = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Always consumes exactly two bytes, the length indicator and then the state value.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_SSID
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCSSID
	{
		#region instance fields
		
		private byte m_length;
		
		private byte m_type;
		
		/// <summary>
		/// Null until Decode or an internal setter assigns it; the public getter never returns
		/// null.
		/// </summary>
		private ReadOnlyCollection<byte> m_sSIDNameString;
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// type (Length: 1 octets)
		public byte type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		/// sSIDNameString (Length: 31 octets)
		public ReadOnlyCollection<byte> SSIDNameString
		{
			get
			{
				// Lazily creates an empty collection and caches it in the field, so later calls
				// return the same empty instance until Decode replaces it.
				if (m_sSIDNameString == null)
					return m_sSIDNameString = new ReadOnlyCollection<byte>(new List<byte>());
				return m_sSIDNameString;
			}
			internal set { m_sSIDNameString = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Reads the length and type bytes, then collects the name bytes that fall inside the
		/// length, so the element's total size follows the length byte instead of being fixed.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Length counts the type byte already read, so one byte is subtracted: Length 5 gives
			// (5 - 1) * 8 = 32 bits, which the loop turns into four name bytes.
			cursor.PushBitLimit((this.Length - 1) * 8);
			try {
				List<byte> list = new List<byte>();
				
				// Stops once fewer than eight bits remain inside the limit, so only whole bytes
				// are collected and any leftover bits inside the limit are not read here.
				while (cursor.BitsLeft >= 8) {
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				// A fresh read-only wrapper over the new list replaces any earlier value, so a
				// second Decode does not add to the old bytes.
				this.SSIDNameString = new ReadOnlyCollection<byte>(list);
			} finally {
				// Popping in finally restores the outer limit even if a read throws, so the
				// caller's later reads are not confined to this element's span.
				cursor.PopBitLimit();
			}
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_EVN_DISCOVERY
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCEvnDiscovery
	{
		#region instance fields
		
		/// <summary>
		/// Holds the same length-then-type layout as the other two-byte event elements in this
		/// namespace.
		/// </summary>
		private byte m_length;
		
		private byte m_type;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// type (Length: 1 octets)
		public byte type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Consumes two bytes, length then type, and reads nothing further.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_GAT_CSR_TEST
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpGatCsrTest
	{
		#region instance fields
		
		/// <summary>
		/// Unlike the SSID element, this length covers only the data bytes, because no type byte
		/// comes between it and the data.
		/// </summary>
		private byte m_length;
		
		private ReadOnlyCollection<byte> m_hexData;
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// hexData 
		/// x (Length: up to the end of current context)
		public ReadOnlyCollection<byte> HexData
		{
			get
			{
				if (m_hexData == null)
					return m_hexData = new ReadOnlyCollection<byte>(new List<byte>());
				return m_hexData;
			}
			internal set { m_hexData = value; }
		}
		
		#endregion
		
		#region methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The whole length is used: Length 3 gives 24 bits, so three data bytes are read.
			cursor.PushBitLimit((this.Length) * 8);
			try {
				// The capacity and loop bound of 255 match the largest value a byte Length can
				// hold, so the loop count never cuts off data that the bit limit allows.
				List<byte> list = new List<byte>(255);
				for (int i = 0; i < 255; i++) {
					// Ends early when the limited span is used up, which is the usual exit
					// whenever Length is below 255.
					if (cursor.BitsLeft < 8) {
						break;
					}
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				// Stored as a read-only wrapper, so callers outside this class cannot add or
				// remove bytes.
				this.HexData = new ReadOnlyCollection<byte>(list);
			} finally {
				// Restores the outer cursor limit whether or not the byte reads succeed.
				cursor.PopBitLimit();
			}
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_EVNT_REJECT
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCEvntReject
	{
		#region instance fields
		
		/// <summary>
		/// The first byte read; Decode stores it but still reads exactly one further byte.
		/// </summary>
		private byte m_length;
		
		private byte m_type;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// type (Length: 1 octets)
		public byte type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Reads two bytes in a fixed order, so the cursor always ends 16 bits past where it began.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_IP_CAUSE
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpIPCause
	{
		#region instance fields
		
		/// <summary>
		/// A single cause byte follows the length indicator; its values are not interpreted here.
		/// </summary>
		private byte m_length;
		
		private byte m_cause;
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// cause (Length: 1 octets)
		public byte cause
		{
			get { return m_cause; }
			internal set { m_cause = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Reads length then cause, two bytes in all, whatever the length byte holds.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_EVN_LLF
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCEvnLLF
	{
		#region instance fields
		
		/// <summary>
		/// Stored as read; it does not govern how much Decode consumes.
		/// </summary>
		private byte m_length;
		
		private byte m_type;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// type (Length: 1 octets)
		public byte type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Two sequential byte reads, length then type, advance the shared cursor by 16 bits.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_PSR_STATE
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpPsrState
	{
		#region instance fields
		
		/// <summary>
		/// The first byte of the element; it is read before the state byte.
		/// </summary>
		private byte m_length;
		
		private byte m_state;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// state (Length: 1 octets)
		public byte State
		{
			get { return m_state; }
			internal set { m_state = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Reads length then state, two bytes, with no checks on either value.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_RC_EVN_REGISTER
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRCEvnRegister
	{
		#region instance fields
		
		/// <summary>
		/// Kept as read from the frame; the element always spans two bytes when decoded here.
		/// </summary>
		private byte m_length;
		
		private byte m_type;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// type (Length: 1 octets)
		public byte type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Consumes the length byte and then the type byte, leaving the cursor at the next element.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	/// --Information Element--
	/// IETVP_LL_STATE
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpLLState
	{
		#region instance fields
		
		/// <summary>
		/// Same two-byte layout as the other state elements in this namespace: length first, then
		/// state.
		/// </summary>
		private byte m_length;
		
		private byte m_state;
		
		#endregion
		
		#region properties
		/// length (Length: 1 octets)
		/// Length indicator
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}
		/// state (Length: 1 octets)
		public byte State
		{
			get { return m_state; }
			internal set { m_state = value; }
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Reads exactly two bytes in order, so the next element's decode starts 16 bits further
		/// on.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
