#pragma warning disable CS1570,CS1572,CS1573,CS1591

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
/// <summary>
/// The parent attribute and the base class name the same type, HiSiliconReportedDataMessage. Keep
/// them equal so identification and decoding agree on the layout.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFAF4)]
[DisplayName("T-RRC Event G2 T Redirected Success")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")] 
[ParentMessageAttribute(67887, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconTrrcOmEvtG2TRedirectedSucceed : HiSiliconReportedDataMessage 
{
	// Message factory method 
	// @summary Creates the message for the frame data. 
	// @param    cursor    Cursor for reading the data stream. 
	// @param    manager   Hierarchy manager. 
	// @param    data      Frame data containing the data stream. 
	// @param    context   Context for the data stream. 
	// @returns  A decoded message. 
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) 
	{
		// The typeof argument must name this class. The framework creates whatever type it is
		// given, so a stale name here yields a different message for this frame.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2TRedirectedSucceed)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconTrrcOmEvtG2TRedirectedSucceed(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconTrrcOmEvtG2TRedirectedSucceed(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Nothing beyond the base fields is decoded. The start and success events differ only in
		// identity, not in payload.
		base.DecodeMessage(frame, cursor, context); 

	}
	} // End of 'HiSiliconTrrcOmEvtG2TRedirectedSucceed' class. 
}
