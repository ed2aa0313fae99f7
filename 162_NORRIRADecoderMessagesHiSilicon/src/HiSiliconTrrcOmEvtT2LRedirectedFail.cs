using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// <para>The TDS-to-LTE Redirect Fail event is reported if the redirection to LTE fails in TD-SCDMA camping state.Through this event, you can know whether the redirection fails or not.</para>
	/// 
	/// <para>Message Name: T-RRC Event T2 L Redirected Fail</para>
	/// <para>Message Type: 64218</para>
	/// <para>Message ID: 0xFADA</para>
	/// </summary>
    [DisplayName("T-RRC Event T2 L Redirected Fail")]
    [MessageAttribute((MessageIdentity)64218)]
    [ParentMessage(67861, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconTrrcOmEvtT2LRedirectedFail : HiSiliconReportedDataMessage
    {

        #region Protected Static Methods
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LRedirectedFail));
        }

	    protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	    {
		    return new HiSiliconTrrcOmEvtT2LRedirectedFail(identity, data);
	    }
        #endregion  // Protected Static Methods

        #region Instance Constructor

	    /// <summary>
	    /// Constructs an instance of a HiSiliconTrrcOmEvtT2LRedirectedFail
	    /// </summary>
	    /// <param name="identity">
	    /// Message identity
	    /// </param>
	    /// <param name="data">
	    /// Byte array containing message raw data
	    /// </param>
	    protected HiSiliconTrrcOmEvtT2LRedirectedFail(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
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
