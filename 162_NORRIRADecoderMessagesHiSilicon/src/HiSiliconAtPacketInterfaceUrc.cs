/*
 * Decodes a message whose optional body is one 8-bit ASCII string sized by the ParamSize value
 * that the parent message type provides. The framework builds instances through the static
 * IdentifyMessage and CreateMessage factories, because the constructor is protected. DecodeMessage
 * first runs the base decode, which must come first so that ParamSize and the cursor position
 * belong to this frame. Then it decodes the string only when ParamSize is positive.
 */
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
/// Registers the class by message identity, display name, report-tree path and parent message type,
/// so the framework can pick it for matching frames.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFF7F)]
[DisplayName("AT Packet Interface URC")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")] 
[ParentMessageAttribute(34, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconAtPacketInterfaceUrc : HiSiliconReportedDataMessage 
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
		// Ignores cursor and context and lets the framework create the message for this type from
		// the frame data.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAtPacketInterfaceUrc)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconAtPacketInterfaceUrc(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconAtPacketInterfaceUrc(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

    #region Private fields 
    /// <summary>
    /// Remains null when the message carries no parameter bytes.
    /// </summary>
    private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit _optionalAtCommandUrcStream;
     #endregion 

	#region Properties 
    /// <summary>
    /// Null means no string was present, so readers must check for null before use.
    /// </summary>
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit OptionalAtCommandUrcStream 
    { 
        get 
		{ 
            return _optionalAtCommandUrcStream; 
        } 
        internal set 
        {
			_optionalAtCommandUrcStream = value;
        } 
    } 

	#endregion

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Must run first, because ParamSize, read just below, is a member that this class does not
		// set itself.
		base.DecodeMessage(frame, cursor, context); 
// With ParamSize 0 or below, nothing more is read and OptionalAtCommandUrcStream stays null; with
// 5, the string decoder is handed 5 as its size.
if (ParamSize > 0)
{

NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit x = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
// ParamSize is passed on as the length argument, so the string spans exactly what the parent
// reports rather than running to the end of the frame.
x.Decode(frame, cursor, context, ParamSize);
// Assigned only after Decode returns, so the property never holds a half-decoded string.
OptionalAtCommandUrcStream = x;
}

	}
	} // End of 'HiSiliconAtPacketInterfaceUrc' class. 
}
