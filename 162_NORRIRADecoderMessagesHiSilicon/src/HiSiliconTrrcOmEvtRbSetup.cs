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
/// The parent attribute names the same type this class derives from. Change both together if the
/// base changes. The display path uses semicolons to separate levels, so this event sits under
/// TD-SCDMA Event Messages.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFACA)]
[DisplayName("T-RRC Event RB Setup")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")] 
[ParentMessageAttribute(67845, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconTrrcOmEvtRbSetup : HiSiliconReportedDataMessage 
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
		// Passing this class's own type is what makes the framework build this message. A copy of
		// this file that keeps the old type would build the wrong class.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtRbSetup)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconTrrcOmEvtRbSetup(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconTrrcOmEvtRbSetup(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Only the base fields are read here. This event is known by its identity alone, and the
		// cursor is not moved past where the base leaves it.
		base.DecodeMessage(frame, cursor, context); 

	}
	} // End of 'HiSiliconTrrcOmEvtRbSetup' class. 
}
