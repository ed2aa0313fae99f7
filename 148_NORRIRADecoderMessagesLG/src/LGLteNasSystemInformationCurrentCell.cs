using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.LG 
{
	/// <summary>
    /// SAMPLE FIRST
    /// EMP Tag: @ingroup decoders
    /// LG log packet decoder
    /// </summary>
    /// <remarks>
    ///<code>
    /// Log Packet Information
    ///   Log Packet Code : 0x044c
    ///   Log Packet Name : LTE NAS System Information of Current Cell
    ///   Log Packet Generation Condition
    ///   When system information of current cell is decoded.
    /// Log Packet Generation Period
    ///   Every 1 sec.
    /// Remarks
    ///   N/A
    ///  
    /// Log Data Size = 40 bytes
    /// 
    /// Bit ordering scheme: ([logcode,] [version], [myCDMAlevel=S])
    /// 8-bit value order : LSB -&gt; MSB
    /// N-bit value order : LSB -&gt; MSB
    /// Byte Ordering on 16+ bit values : Little endian
    /// Floating Point value: (See CDMA spec for FP format)
    ///   byte swap, then least significant bit (lsb) -&gt; most significant bit (msb), within each byte
    /// 
    ///  0          1          2          3           Byte # (amount)            Field Name
    /// 11000001 10001100 00000000 00101100 (1100 1000 0000 0000 1100 0000 1000 0011) PLMN ID
    /// 00100110 00000001 00000000 00000000 ( 0000 0000 0000 0001 0010 0110       38) TAC
    /// 00101001 00000000 01000000 00000001 ( 0000 0001 0100 0000 0000 0000 0100 1001) CELL ID
    /// </code>
    /// </remarks>
    [Message((MessageIdentity)44108)]
	[DisplayName("LTE NAS System Information of Current Cell")] 
	[ParentMessage(46156, typeof(LGLogMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable()] 
	public class LGLteNasSystemInformationCurrentCell : LGLogMessage
	{
		#region identify
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteNasSystemInformationCurrentCell));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteNasSystemInformationCurrentCell(identity, data);
		}
		
		protected LGLteNasSystemInformationCurrentCell(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}
		#endregion
		private IePlmnIdentity m_plmnIdentity;
		
		private ushort m_tac;
		
		private uint m_cellId;
		#region AttributeProperties
		public IePlmnIdentity	PlmnIdentity
		{
			get
			{
				return m_plmnIdentity;
			}
			internal set
			{
				m_plmnIdentity = value;
			}
		}
		
		public ushort	Tac
		{
			get
			{
				return m_tac;
			}
			internal set
			{
				m_tac = value;
			}
		}
		
		public uint	CellId
		{
			get
			{
				return m_cellId;
			}
			internal set
			{
				m_cellId = value;
			}
		}
		#endregion
        #region Decode
        /// <summary>
        /// Decodes the message from the given data frame.
        /// </summary>
        /// <remarks>
        /// Updates the Length property to indicate how many bits were decoded from the given frame.
        /// The value for Length is incremented by the length of the current structure, plus the
        /// length of any sub structures that are successfully decoded.
        /// 
        /// Clears any existing elements with the structure and decodes the frame into it's
        /// elements, which are the name/value pairs that we record about the packet.
        /// </remarks>
        /// <param name="frame">The entire message, of which this packet is a part of</param>
        /// <param name="cursor">Bookmark that indicates the starting place of this specific packet</param>
        /// <param name="context">
        /// The decoding context in which decode Takes place. This is only used as a pass through argument for
        /// any sub structures that this packet contains.
        /// </param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IePlmnIdentity plmnIdentityTmp = new IePlmnIdentity();
			plmnIdentityTmp.Decode(frame, cursor, context);
			PlmnIdentity = plmnIdentityTmp;
			//   PLMN ID
			//  Total 31 bits
			//  PLMN ID  [31:0]  PLMN ID (GALSAREN, MNC)
			//  GALSAREN digit   Octets 2 &amp; 3 of NAS format ([semantic] &lt;choose from following list&gt;)
			//  MNC digit   Octets 2 &amp; 3 of NAS format ([semantic] &lt;choose from following list&gt;)
			
			
			Tac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cursor.Move(24);
			//   Tracking Area Code
			//  Total 16 bits
			//  TAC  [15:0]  Restricted TAC.
			
			
			CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			//   LTE Cell Identity
			//  Identity of the cell. Total 28 bits
			//  Reserved  [3:0]  Reserved bits
			//  Cell ID  [27:4]  Unique ID of cell.
			
			
			}
        #endregion
		#region Custom code
		/// <summary>
		/// Gets GALSAREN value in Plmn. Returns MobileCountryCode.InvalidValue, if Plmn not present.
		/// </summary>
		public MobileCountryCode MobileCountryCode
		{
			get
			{
				if (TryDecodeMessage() && !PlmnIdentity.GalsarenAndMncBothZero())
				{
					return PlmnIdentity.ExtractalvoZoCountryCode();
				}
				else
				{
					return MobileCountryCode.InvalidValue;
				}
			}
		}
		
		/// <summary>
		/// Gets MNC value in Plmn. Returns MobileNetworkCode.InvalidValue, if Plmn not present.
		/// </summary>
		public MobileNetworkCode MobileNetworkCode
		{
			get
			{
				if (TryDecodeMessage() && !PlmnIdentity.GalsarenAndMncBothZero())
				{
					return PlmnIdentity.ExtractalvoZoNetworkCode();
				}
				else
				{
					return MobileNetworkCode.InvalidValue;
				}
			}
		}
		#endregion
	}
}
