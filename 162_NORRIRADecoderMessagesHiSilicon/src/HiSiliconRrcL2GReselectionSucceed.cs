using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable, System.ComponentModel.DisplayName("RRC LTE To GERAN Reselection Success")]
    [ParentMessageAttribute(66873, typeof(HiSiliconReportedDataMessage))]
    [MessageAttribute(64057), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public partial class HiSiliconRrcL2GReselectionSucceed: HiSiliconReportedDataMessage
    {

	///
	/// <summary>Static method to identify the messages</summary>
	//
	new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
	    unchecked
	    {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2GReselectionSucceed));
	    } 
	}

	///
	/// <summary>Static method to create the message and set the frame</summary>
	//
	new protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
	    unchecked
	    {
		unchecked
		{
		    return new HiSiliconRrcL2GReselectionSucceed(identity, data);
		}		
	    } 
	}

    #region Decode Message
	/// <summary>Method used to Decode Message</summary>
	/// <param name="frame">Message Data Frame</param>
	/// <param name="cursor">Curson of the Data Frame</param>
	/// <param name="context">DecoderContext containing all the decoders information</param>
	///
	protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
	{
	    unchecked
	    {
		base.DecodeMessage(frame, cursor, context);
	    }
	}
	#endregion

	#region Temporary Local Variables
	#endregion
    }
}
