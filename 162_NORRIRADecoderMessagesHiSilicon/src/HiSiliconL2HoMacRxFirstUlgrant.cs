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
/// This is an LTE event, so the path ends in LTE Event Messages rather than the TD-SCDMA group. Its
/// parent attribute still names the base class it derives from.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFABC)]
[DisplayName("L2 HO MAC RX First Ulgrant")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")] 
[ParentMessageAttribute(67004, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconL2HoMacRxFirstUlgrant : HiSiliconReportedDataMessage 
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
		// Creation is delegated to the framework with this class's own type. A wrong type here
		// would go unnoticed until the message is shown under another name.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoMacRxFirstUlgrant)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconL2HoMacRxFirstUlgrant(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconL2HoMacRxFirstUlgrant(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Only the base fields are read. The first uplink grant is reported by the identity alone.
		base.DecodeMessage(frame, cursor, context); 

	}
	} // End of 'HiSiliconL2HoMacRxFirstUlgrant' class. 
}
