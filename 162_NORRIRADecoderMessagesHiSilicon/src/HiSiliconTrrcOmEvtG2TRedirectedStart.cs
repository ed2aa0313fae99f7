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
/// The parent attribute and the base class both name HiSiliconReportedDataMessage. The path groups
/// this start event with the other TD-SCDMA event messages.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFAF3)]
[DisplayName("T-RRC Event G2 T Redirected Start")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")] 
[ParentMessageAttribute(67886, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconTrrcOmEvtG2TRedirectedStart : HiSiliconReportedDataMessage 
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
		// Passing this class's own type decides which class the framework creates for the frame.
		// It must be updated in any copy of this file.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2TRedirectedStart)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconTrrcOmEvtG2TRedirectedStart(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconTrrcOmEvtG2TRedirectedStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// No payload follows the base fields for this event. The redirection start is told apart
		// from the success event by identity only.
		base.DecodeMessage(frame, cursor, context); 

	}
	} // End of 'HiSiliconTrrcOmEvtG2TRedirectedStart' class. 
}
