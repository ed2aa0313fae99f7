/*
 * Decodes a message whose body is one cell-measurement information element that follows the header
 * decoded by the parent message type. Instances come only through the static IdentifyMessage and
 * CreateMessage factories, since the constructor is protected. DecodeMessage first lets the base
 * class consume its part of the frame, then has a new IeCellMeasurementInformation decode itself
 * from the shared cursor and stores the result in Contents.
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
/// Ties the class to its message identity, display name, report-tree location and parent message
/// type for lookup by the framework.
/// </summary>
[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFF1B)]
[DisplayName("Interlayer Cell Measurement Result")]
[MessagePathAttribute(
    "Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")] 
[ParentMessageAttribute(2440, typeof(HiSiliconReportedDataMessage))] 
[global::System.Serializable, 
 global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public class HiSiliconInterlayerCellMeasurementResult : HiSiliconReportedDataMessage 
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
		// Cursor and context go unused; the framework builds the message from the frame data and
		// this type.
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerCellMeasurementResult)); 
	} 
	// Constructing
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
	{ 
		// Direct construction path used when the identity is already known.
		return new HiSiliconInterlayerCellMeasurementResult(identity, data); 
	} 
    
    #region Protected constructor
    protected HiSiliconInterlayerCellMeasurementResult(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
        : base(identity, data) 
    { } 
    #endregion 

	#region Decoded IE accessors 
    /// <summary>
    /// Backing field for Contents; it is null until DecodeMessage finishes.
    /// </summary>
    private NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation __Contents; 
	/// <summary>
	/// The setter is internal, so code outside the assembly only reads the decoded element.
	/// </summary>
	public NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation Contents 
    { 
        get 
        { 
			return __Contents; 
        } 
        internal set 
        { 
            __Contents = value; 
        }
    }


	#endregion 
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
	{ 
		// Must come before the element decode so the shared cursor points past the parent's
		// fields.
		base.DecodeMessage(frame, cursor, context); 
// A fresh element object is made on every decode, so no values carry over from an earlier frame.
NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation __f = new NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation();
// The element reads from the same cursor, and how far it advances is left to its own Decode.
__f.Decode(frame, cursor, context);
		// Set only after a decode that does not throw, so a failed decode leaves Contents as it
		// was.
		Contents = __f;
	}
	} // End of 'HiSiliconInterlayerCellMeasurementResult' class. 
}
