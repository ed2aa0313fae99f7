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
	/// <para>GERAN to LTE Reselection Start.</para>
	/// 
	/// <para>Message Name: RRC GERAN To LTE Reselection Start</para>
	/// <para>Message Type: 64044</para>
	/// <para>Message ID: 0xFA2C</para>
    /// </summary>

    [DisplayName("RRC GERAN To LTE Reselection Start")]
    [MessageAttribute((MessageIdentity)64044)]
    [ParentMessage(66860, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconRrcG2LReselectionStart : HiSiliconReportedDataMessage
    {
        #region Protected Static Methods

        /// <summary>
        /// Determines if the data matches this message and creates a
        /// HiSiliconRrcG2LReselectionStart
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcG2LReselectionStart));
        }

	    /// <summary>
	    /// Creates an instance of a HiSiliconRrcG2LReselectionStart.
	    /// </summary>
	    /// <remarks>
	    /// This method is used by <c>NORRIRA.Messages.HiSilicon.HiSiliconRrcG2LReselectionStart</c>. HiSiliconRrcG2LReselectionStarts are identified using a <see cref="MessageIdentificationRule"/>
	    /// created from a message factory. This method is supplied to the message decoding
	    /// mechanism when the message identification rule is created.  This method creates
	    /// the actual instance of a HiSiliconRrcG2LReselectionStart.  When the message identification rules are processed and
	    /// a HiSiliconRrcG2LReselectionStart is identified, this method will be called to create it.  Since the actual construction
	    /// of the message is left to derived classes, we need a way to ask those derived classes to
	    /// create HiSiliconRrcG2LReselectionStarts, and that is done through this method.
	    /// </remarks>
	    /// <param name="identity">Identity of the messageF</param>
	    /// <param name="data">Frame containing the raw data from which the message is
	    /// created.</param>
	    /// <returns>Returns an instance of the message.</returns>
	    protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	    {
		    return new HiSiliconRrcG2LReselectionStart(identity, data);
	    }
        #endregion  // Protected Static Methods

        #region Instance Constructor

	    /// <summary>
	    /// Constructs an instance of a HiSiliconRrcG2LReselectionStart
	    /// </summary>
	    /// <param name="identity">
	    /// Message identity
	    /// </param>
	    /// <param name="data">
	    /// Byte array containing message raw data
	    /// </param>
	    protected HiSiliconRrcG2LReselectionStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		    : base(identity, data)
	    {
        }
        #endregion  // Instance Constructor
        #region Protected Internal Methods

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> from which to read the message.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion  // Protected Internal Methods
    }
}
