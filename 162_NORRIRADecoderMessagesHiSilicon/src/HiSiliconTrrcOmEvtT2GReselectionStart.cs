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
/// The parent attribute names the same type as the base class. The display path places this
/// reselection event with the other TD-SCDMA events.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFAFC)]
[DisplayName("T-RRC Event T2 G Reselection Start")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")] 
[ParentMessageAttribute(67895, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconTrrcOmEvtT2GReselectionStart : HiSiliconReportedDataMessage 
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
		// The framework builds the type passed here, so it must stay this class. The cursor and
		// context are not consulted during identification.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2GReselectionStart)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconTrrcOmEvtT2GReselectionStart(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconTrrcOmEvtT2GReselectionStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// The reselection start event has no fields of its own. Decoding stops at whatever the
		// base reads.
		base.DecodeMessage(frame, cursor, context); 

	}
	} // End of 'HiSiliconTrrcOmEvtT2GReselectionStart' class. 
}
