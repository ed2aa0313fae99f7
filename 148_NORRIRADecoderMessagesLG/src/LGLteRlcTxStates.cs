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
    ///   Log Packet Code : 0x412B
    ///   Log Packet Name : LTE RLC Tx States
    ///   Log Packet Generation Condition
    ///   When RLC entity receives a data from up layer(RRC/PDCP) and RLC does not send all data in the received SDU.
    /// Log Packet Generation Period
    ///   Whenever data arrives from the up layer.
    /// Remarks
    ///   N/A
    /// 
    /// Bit ordering scheme: ([logcode,] [version], [myCDMAlevel=S])
    /// 8-bit value order : LSB -&gt; MSB
    /// N-bit value order : LSB -&gt; MSB
    /// Byte Ordering on 16+ bit values : Little endian
    /// Floating Point value: (See CDMA spec for FP format)
    ///   byte swap, then least significant bit (lsb) -&gt; most significant bit (msb), within each byte
    /// </code>
    /// </remarks>
    [Message((MessageIdentity)44052)]
	[DisplayName("LTE RLC Tx States")] 
	[ParentMessage(46100, typeof(LGLogMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable()] 
	public class LGLteRlcTxStates : LGLogMessage
	{
		#region identify
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRlcTxStates));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteRlcTxStates(identity, data);
		}
		
		protected LGLteRlcTxStates(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}
		#endregion
		private ushort m_radioBearerId;
		
		private RlcMode m_rlcMode;
		
		private RlcState m_rlcTxEntityState;
		#region AttributeProperties
		public ushort	RadioBearerId
		{
			get
			{
				return m_radioBearerId;
			}
			internal set
			{
				m_radioBearerId = value;
			}
		}
		
		public RlcMode	RlcMode
		{
			get
			{
				return m_rlcMode;
			}
			internal set
			{
				m_rlcMode = value;
			}
		}
		
		public RlcState	RlcTxEntityState
		{
			get
			{
				return m_rlcTxEntityState;
			}
			internal set
			{
				m_rlcTxEntityState = value;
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
			
			RadioBearerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uint modeTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			RlcMode = (RlcMode)modeTemp;
			uint stateTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			RlcTxEntityState = (RlcState)stateTemp;
			}
        #endregion
	}
}
