/*
 * Decodes one message type whose body is a single 32-bit field read after the header that the
 * parent message type decodes. The framework reaches it through the static IdentifyMessage and
 * CreateMessage factories, which are the only outside way to build it because the constructor is
 * protected. DecodeMessage must run the base decode first so the cursor already stands past the
 * parent's fields when the 32-bit value is read. The decoded value is then kept in StartSwitch.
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
/// These attributes register the class with the framework by its message identity, its display
/// name, its place in the report tree and its parent message type.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFF3F)]
[DisplayName("LTE Scan Info Request")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")] 
[ParentMessageAttribute(3466, typeof(HiSiliconCommandRequestMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconLteScanInfoRequest : HiSiliconCommandRequestMessage 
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
		// The cursor and context arguments are not used here; creation is handed to the framework
		// along with this class's type.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteScanInfoRequest)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		return new HiSiliconLteScanInfoRequest(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconLteScanInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

    #region Private fields 
    /// <summary>
    /// Stays at its default until DecodeMessage assigns it.
    /// </summary>
    private NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32 _startSwitch;
     #endregion 

	#region Properties 
    /// <summary>
    /// The setter is internal, so only this assembly, in practice DecodeMessage, fills the value.
    /// </summary>
    public NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32 StartSwitch 
    { 
        get 
		{ 
            return _startSwitch; 
        } 
        internal set 
        {
			_startSwitch = value;
        } 
    } 

	#endregion

	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		base.DecodeMessage(frame, cursor, context); 
// Reads 32 bits at the cursor as little-endian and casts them to StartSwitch32 by way of long; the
// bytes 01 00 00 00 give 1.
long __first = (long)NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32); NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32 __first_ie = (NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32)__first;
		StartSwitch = __first_ie;
		// Steps the cursor past the 32 bits just read so that any later reader starts after this
		// field.
		cursor.Move(32);

	}
	} // End of 'HiSiliconLteScanInfoRequest' class. 
}
