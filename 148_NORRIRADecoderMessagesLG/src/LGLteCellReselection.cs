using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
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
    ///   Log Packet Code : 0x412E
    ///   Log Packet Name : LTE Cell Reselection
    ///   Log Packet Generation Condition
    ///   When UE performs inter-frequency cell reselection.
    /// Log Packet Generation Period
    ///   UE performs inter-frequency cell reselection. 
    /// Remarks
    ///   N/A
    /// 
    /// Log Data Size = 16 bytes
    /// 
    /// Bit ordering scheme: ([logcode,] [version], [myCDMAlevel=S])
    /// 8-bit value order : LSB -&gt; MSB
    /// N-bit value order : LSB -&gt; MSB
    /// Byte Ordering on 16+ bit values : Little endian
    /// Floating Point value: (See CDMA spec for FP format)
    ///   byte swap, then least significant bit (lsb) -&gt; most significant bit (msb), within each byte
    /// 
    /// 0          1          2          3                               Byte # (amount)       Field Name
    /// 00000110 00000101 00000010 00000000 (0000 0000 0000 0010 0000 1010             10) Old DL frequency
    /// 00000000 00000100 00000000 00000000 (0000 0001 0000 0000 0000 0000             20) Old Phy Cell ID
    /// 01110111 00100110 00000110 00000000 (0000 0000 0000 0110 0110 0100             24) New DL Frequence
    /// 00000100 00000110 00000000 00000000 (0000 0000 0000 0000 0100 0001             32) New Phy Cell ID
    /// </code>
    /// </remarks>
    [Message((MessageIdentity)44131)]
	[DisplayName("LTE Cell Reselection")] 
	[ParentMessage(46179, typeof(LGLogMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable()] 
	public class LGLteCellReselection : LGLogMessage
	{
		#region identify
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteCellReselection));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteCellReselection(identity, data);
		}
		
		protected LGLteCellReselection(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}
		#endregion
		private uint m_oldDownlinkFrequency;
		
		private uint m_oldPhysicalCellId;
		
		private uint m_newDownlinkFrequency;
		
		private uint m_newPhysicalCellId;
		#region AttributeProperties
		public uint	OldDownlinkFrequency
		{
			get
			{
				return m_oldDownlinkFrequency;
			}
			internal set
			{
				m_oldDownlinkFrequency = value;
			}
		}
		
		public uint	OldPhysicalCellId
		{
			get
			{
				return m_oldPhysicalCellId;
			}
			internal set
			{
				m_oldPhysicalCellId = value;
			}
		}
		
		public uint	NewDownlinkFrequency
		{
			get
			{
				return m_newDownlinkFrequency;
			}
			internal set
			{
				m_newDownlinkFrequency = value;
			}
		}
		
		public uint	NewPhysicalCellId
		{
			get
			{
				return m_newPhysicalCellId;
			}
			internal set
			{
				m_newPhysicalCellId = value;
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
			
			OldDownlinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			OldPhysicalCellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NewDownlinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NewPhysicalCellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
        #endregion
	}
}
