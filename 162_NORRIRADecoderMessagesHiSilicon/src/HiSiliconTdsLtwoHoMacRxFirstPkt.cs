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
/// Although the file sits with the LTE MAC messages, the path files this under TD-SCDMA Event
/// Messages. The parent attribute matches the base class.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFB0E)]
[DisplayName("TDS L2 HO MAC Rx First Pkt")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")] 
[ParentMessageAttribute(68356, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconTdsLtwoHoMacRxFirstPkt : HiSiliconReportedDataMessage 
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
		// Hands this class's own type to the framework. A copy that keeps the old name would build
		// the wrong message.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoMacRxFirstPkt)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconTdsLtwoHoMacRxFirstPkt(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconTdsLtwoHoMacRxFirstPkt(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Nothing past the base fields is decoded. The first received packet is signalled by the
		// identity alone.
		base.DecodeMessage(frame, cursor, context); 

	}
	} // End of 'HiSiliconTdsLtwoHoMacRxFirstPkt' class. 
}
