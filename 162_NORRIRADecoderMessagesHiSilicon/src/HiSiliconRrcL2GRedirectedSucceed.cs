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
/// This LTE event is filed under LTE Event Messages. Its parent attribute names the same base type
/// the class derives from.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFA3C)]
[DisplayName("RRC LTE To GERAN Redirected Success")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")] 
[ParentMessageAttribute(66876, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconRrcL2GRedirectedSucceed : HiSiliconReportedDataMessage 
{
	// Message factory 
	// @summary Creates the message for the frame data. 
	// @param    cursor    Cursor for reading the data stream. 
	// @param    manager   Hierarchy manager. 
	// @param    data      Frame data containing the data stream. 
	// @param    context   Context for the data stream. 
	// @returns  A decoded message. 
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) 
	{
		// The typeof argument must be this class. Otherwise the framework creates some other
		// message for frames carrying this identity.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2GRedirectedSucceed)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconRrcL2GRedirectedSucceed(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconRrcL2GRedirectedSucceed(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Decoding reads only the base fields. The redirection success carries no fields of its
		// own.
		base.DecodeMessage(frame, cursor, context); 


	}
	} // End of 'HiSiliconRrcL2GRedirectedSucceed' class. 
}
