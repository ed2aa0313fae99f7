using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
	/// <para>LTE UE capability query request.</para>
    /// </summary>

    [DisplayName("LTE UE Capability Query Request")]
    [MessageAttribute((MessageIdentity)65431)]
    [ParentMessage(3467, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconUeCapabilityVersion2QueryRequest : HiSiliconCommandRequestMessage
    {
		 #region Instance Fields
		private StartSwitch32 startSwitch;

		#endregion //Instance Fields
        #region Protected Static Methods

        /// <summary>
        /// Determines if the data matches this message and creates a
        /// HiSiliconUeCapabilityVersion2QueryRequest
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeCapabilityVersion2QueryRequest));
        }

	    /// <summary>
	    /// Creates an instance of a HiSiliconUeCapabilityVersion2QueryRequest.
	    /// </summary>
	    /// <remarks>
	    /// This method is used by <c>NORRIRA.Framework.MessageIdentification.HiSiliconUeCapabilityVersion2QueryRequest</c>. HiSiliconUeCapabilityVersion2QueryRequests are identified using a <see cref="MessageIdentificationRule"/>
	    /// created from a message factory. This method is supplied to the message decoding
	    /// mechanism when the message identification rule is created.  This method creates
	    /// the actual instance of a HiSiliconUeCapabilityVersion2QueryRequest.  When the message identification rules are processed and
	    /// a HiSiliconUeCapabilityVersion2QueryRequest is identified, this method will be called to create it.  Since the actual construction
	    /// of the message is left to derived classes, we need a way to ask those derived classes to
	    /// create HiSiliconUeCapabilityVersion2QueryRequests, and that is done through this method.
	    /// </remarks>
	    /// <param name="identity">Identity of the messageF</param>
	    /// <param name="data">Frame containing the raw data from which the message is
	    /// created.</param>
	    /// <returns>Returns an instance of the message.</returns>
	    protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	    {
		    return new HiSiliconUeCapabilityVersion2QueryRequest(identity, data);
	    }
        #endregion  // Protected Static Methods

        #region Instance Constructor

	    /// <summary>
	    /// Constructs an instance of a HiSiliconUeCapabilityVersion2QueryRequest
	    /// </summary>
	    /// <param name="identity">
	    /// Message identity
	    /// </param>
	    /// <param name="data">
	    /// Byte array containing message raw data
	    /// </param>
	    protected HiSiliconUeCapabilityVersion2QueryRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		    : base(identity, data)
	    {
	    }
        #endregion  // Instance Constructor
        #region Static Methods
	    #endregion Static Methods
        #region Properties

        

		/// <summary>
		///<para>Description: Switch parameter</para>
		/// </summary>
		public StartSwitch32 StartSwitch
		{
			get
			{
				return startSwitch;
			}
			internal set
			{
				this.startSwitch = value;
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

			
			// StartSwitch - UnsignedInteger
            long ulStartSwitch = (long) NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            StartSwitch = (StartSwitch32)ulStartSwitch;
			cursor.Move(32);

			 

			
        }
        #endregion  // Protected Internal Methods
    }
}
