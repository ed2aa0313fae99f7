using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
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
    ///   Log Packet Code : 0x044a
    ///   Log Packet Name : LTE EMMNVM Data NVM IMEI
    ///   Log Packet Generation Condition
    ///   EMM stores the NV data received.
    /// Log Packet Generation Period
    ///   When UE receives EMM Data NVM from NAS.
    /// Remarks
    ///   N/A
    ///  
    /// Log Data Size = 23
    /// 
    /// Bit ordering scheme: ([logcode,] [version], [myCDMAlevel=S])
    /// 8-bit value order : LSB -&gt; MSB
    /// N-bit value order : LSB -&gt; MSB
    /// Byte Ordering on 16+ bit values : Little endian
    /// Floating Point value: (See CDMA spec for FP format)
    ///   byte swap, then least significant bit (lsb) -&gt; most significant bit (msb), within each byte
    /// 
    ///  0          1          2          3          4          5          6          7                                     Byte # (amount)            Field Name
    /// 10100010 00001101 10001001 00111011 00101011 10100111 01101010 00000000 (0000 0000 1101 0110 0100 1100 1011 1000 0111 0100 0111 1010 1100 1100 1010 0010       23) Digit-1
    /// 01001100 11001000 00100001 00000000 00000000 00000000 00000000 00000000                       ( 0000 0000 0000 0000 0000 0000 0000 0000 0000 0010 1100 1001 0110 0001 1100 1010       22) Digit-2
    /// 00000011 01100011 00111110 00000000 00000000 00000000 00000000 00000000                       ( 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0011 1110 0011 0110 0011 0000        3) Identity Type : IMEI
    /// 11001111 01011001 00000000 00000000 00000000 00000000 00000000 00000000                       ( 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0101 1001 1111 0011 1100 1110       21) Identity Digit (Odd)
    /// 00100001 00000000 01110010 11010100 11110001 11010111 00001000 10111100                       ( 0011 1011 1100 1000 0001 1101 0111 1111 1110 1000 1000 0011 0010 1101 0100 0000       19) Identity Digit (Even)
    /// 00000100 01000110 00000001 00000000 00000000 00000000 00000000 00000000                       ( 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0001 0110 0010 0010 0000        1) Padding
    /// 00000110 10100000 00000000 00000000 00000000 00000000 00000000 00000000                       ( 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0101 1010 0000        0) Padding
    /// 00000000 00000000 00000000 00000000 00000000 00000000 00000000 00000000                       ( 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000        0) Padding
    /// 00000000 00100001 10011101 00000000 00000000 00000000                                         ( 0000 0000 0000 0000 0000 0000 1001 1101 0110 1000 0010 0000            ) RF NV Category CRC
    /// </code>
    /// </remarks>
	[Message((MessageIdentity)44182)]
	[DisplayName("LTE EMMNVM Data NVM IMEI")] 
	[MessagePath(@"Debug;LG")] 
	[ParentMessage(46230, typeof(LGLogMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable()] 
	public class LGLteEmmNvmDataNvmImei : LGLogMessage
	{
		#region identify
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteEmmNvmDataNvmImei));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteEmmNvmDataNvmImei(identity, data);
		}
		
		protected LGLteEmmNvmDataNvmImei(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}
		#endregion
		private IeMobileIdentity_Contents m_imei;
		#region AttributeProperties
		public IeMobileIdentity_Contents	Imei
		{
			get
			{
				return m_imei;
			}
			internal set
			{
				m_imei = value;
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
			
			IeMobileIdentity_Contents imeiTmp = new IeMobileIdentity_Contents();
			imeiTmp.Decode(frame, cursor, context, 10);
			Imei = imeiTmp;
			//   IMEI
			
			
			cursor.Move(16);
			//   RF NV Category CRC
			
			
			}
        #endregion
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
	}
}
