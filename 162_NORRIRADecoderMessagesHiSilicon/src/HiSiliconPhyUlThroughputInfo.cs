using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
	/// <para>Uplink physical layer throughput information.</para>
	/// 
	/// <para>Message Name: Phy UL Throughput Info</para>
	/// <para>Message Type: 65378</para>
	/// <para>Message ID: 0xFF62</para>
    /// </summary>

    [DisplayName("Phy UL Throughput Info")]
    [MessageAttribute((MessageIdentity)65378)]
    [ParentMessage(792, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconPhyUlThroughputInfo : HiSiliconReportedDataMessage
    {
		 #region Instance Fields
		private uint messageId;
		private uint totalBitNum;

		#endregion //Instance Fields
		#region Protected Static Methods

        /// <summary>
        /// Determines if the data matches this message and creates a
        /// HiSiliconPhyUlThroughputInfo
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPhyUlThroughputInfo));
        }

	    /// <summary>
	    /// Creates an instance of a HiSiliconPhyUlThroughputInfo.
	    /// </summary>
	    /// <remarks>
	    /// This method is used by <c>NORRIRA.Framework.MessageIdentification.HiSiliconPhyUlThroughputInfo</c>. HiSiliconPhyUlThroughputInfos are identified using a <see cref="MessageIdentificationRule"/>
	    /// created from a message factory. This method is supplied to the message decoding
	    /// mechanism when the message identification rule is created.  This method creates
	    /// the actual instance of a HiSiliconPhyUlThroughputInfo.  When the message identification rules are processed and
	    /// a HiSiliconPhyUlThroughputInfo is identified, this method will be called to create it.  Since the actual construction
	    /// of the message is left to derived classes, we need a way to ask those derived classes to
	    /// create HiSiliconPhyUlThroughputInfos, and that is done through this method.
	    /// </remarks>
	    /// <param name="identity">Identity of the messageF</param>
	    /// <param name="data">Frame containing the raw data from which the message is
	    /// created.</param>
	    /// <returns>Returns an instance of the message.</returns>
	    protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	    {
		    return new HiSiliconPhyUlThroughputInfo(identity, data);
        }
        #endregion  // Protected Static Methods

        #region Instance Constructor

	    /// <summary>
	    /// Constructs an instance of a HiSiliconPhyUlThroughputInfo
	    /// </summary>
	    /// <param name="identity">
	    /// Message identity
	    /// </param>
	    /// <param name="data">
	    /// Byte array containing message raw data
	    /// </param>
	    protected HiSiliconPhyUlThroughputInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		    : base(identity, data)
	    {
	    }
        #endregion  // Instance Constructor
        #region Properties

        

		/// <summary>
		///<para>Description: Message number identification</para>
		/// </summary>
		public uint MessageId
		{
			get
			{
				return messageId;
			}
			internal set
			{
				this.messageId = value;
			}

		}
		/// <summary>
		///<para>Description: Signed Bit number of the record</para>
		/// </summary>
		public uint TotalBitNum
		{
			get
			{
				return totalBitNum;
			}
			internal set
			{
				this.totalBitNum = value;
			}

		}

        #endregion  // Properties
        #region Protected Internal Methods

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> from which to read the message.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			
			// MessageId - UnsignedInteger
            MessageId =  NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);


			
			// TotalBitNum - UnsignedInteger
            TotalBitNum =  NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			 

			
        }
        #endregion  // Protected Internal Methods
    }
}
