/*
 * Decodes a record of packet data context values from a frame: an identifier byte, a context count
 * or state, two priority bytes, a length-prefixed access point name and a four-byte address.
 * Decode reads the fields in one fixed order from a shared cursor and skips set gaps between them.
 * The name length is checked against a limit of 101. A larger value logs a range warning and the
 * read is cut at 101 bytes. The collection getters return empty lists when nothing was decoded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class  IeNasPdpContextProbeContents
    {
        private byte m_nsapi;
        private ReadOnlyCollection<byte> m_apn;
        private ReadOnlyCollection<byte> m_ipAddr;
        /// <summary>
        /// Holds whatever integer was read, cast to the enum, and C# keeps values that have no
        /// named member.
        /// </summary>
        private ActivePDPCContexts m_activePDPCContexts;
        private byte m_pdpLlcSapi;
        private byte m_pdpRadioPriority;
        private byte m_apnLength;
        public byte Nsapi
		{
			get
			{
				return this.m_nsapi;
			}
			internal set
			{
				this.m_nsapi = value;
			}
		}
		
	/// <summary>
	/// PdpLlcSapi FieldValueDescription
	/// </summary>
	public byte PdpLlcSapi
	{
		get
		{
			return this.m_pdpLlcSapi;
		}
		internal set
		{
			this.m_pdpLlcSapi = value;
		}
	}
	/// <summary>
	/// PdpRadioPriority FieldValueDescription
	/// </summary>
	public byte PdpRadioPriority
	{
		get
		{
			return this.m_pdpRadioPriority;
		}
		internal set
		{
			this.m_pdpRadioPriority = value;
		}
	}
	/// <summary>
	/// ApnLength FieldValueDescription
	/// </summary>
	public byte ApnLength
	{
		get
		{
			return this.m_apnLength;
		}
		internal set
		{
			this.m_apnLength = value;
		}
	}
            
            /// <summary>
		/// Apn FieldValueDescription
		/// </summary>
		public ReadOnlyCollection<byte> Apn 
		{
			get 
			{
				if(m_apn == null)
				{
					m_apn = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_apn;
			}
			internal set
			{
				m_apn = value;
			}
		}
		/// <summary>
		/// IpAddr FieldValueDescription
		/// </summary>
		public ReadOnlyCollection<byte> IpAddr 
		{
			get 
			{
				if(m_ipAddr == null)
				{
					m_ipAddr = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_ipAddr;
			}
			internal set
			{
				m_ipAddr = value;
			}
		}
	/// <summary>
	/// ActivePDPCContexts FieldValueDescription
	/// </summary>
	public ActivePDPCContexts ActivePDPCContexts
	{
		get
		{
			return this.m_activePDPCContexts;
		}
		internal set
		{
			this.m_activePDPCContexts = value;
		}
	}
            
            
        
        
        /// <summary>
        /// Every read and skip advances the same cursor, so the order of the steps below must match
        /// the record layout.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        	this.Nsapi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Skips 24 cursor units between the identifier byte and the next value.
			cursor.Move(24);
			// Reads with the overload that takes an extra argument of 8, and the result is cast
			// straight to the enum without a range check.
			int num = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.ActivePDPCContexts = (ActivePDPCContexts)num;
			this.PdpLlcSapi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.PdpRadioPriority = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(8);
			this.ApnLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// The warning's span runs from BitPosition minus 8 to BitPosition minus 1, which
			// covers the length byte just read. Decoding then goes on.
			if (this.ApnLength > 101)
			{
				context.AddRangeFaultWarning("ApnLength", this.ApnLength, "is too long", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			// The capacity and the loop both stop at the smaller of ApnLength and 101. For
			// example, a length of 120 logs the warning and reads 101 bytes, while a length of 0
			// gives an empty Apn.
			List<byte> dlsch = new List<byte>(((byte)101 < this.ApnLength) ? 101 : ((int)this.ApnLength));
			int num2;
			for (num2 = 0; num2 < (int)this.ApnLength && num2 < 101; num2++)
			{
				dlsch.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
			}
			this.Apn = new ReadOnlyCollection<byte>(dlsch);
			// The cursor advances only by the name bytes actually read, and then skips 16 more
			// units before the address.
			cursor.Move(16);
			// The address is always read as exactly four bytes, whatever the name length was.
			List<byte> dlsch2 = new List<byte>(4);
			for (int num3 = 0; num3 < 4; num3++)
			{
				dlsch2.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
			}
			this.IpAddr = new ReadOnlyCollection<byte>(dlsch2);
        }
    }
}
