using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable, System.ComponentModel.DisplayName("WCDMA Access Stratum Over-the-Air Confirmation")]
    [ParentMessageAttribute(22196257, typeof(HiSiliconCommandResponseMessage))]
    [MessageAttribute(64793), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    public class HiSiliconGuWasOtaConfirmation: HiSiliconCommandResponseMessage
    {

	///
	/// <summary>Static method to identify the messages</summary>
	//
	new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
	    unchecked
	    {
		unchecked
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuWasOtaConfirmation));
		}		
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
		    return new HiSiliconGuWasOtaConfirmation(identity, data);
		}		
	    } 
	} 
	///
	/// <summary>Constructor</summary>
	/// <param name="identity">MessageIdentity for this Message</param>
	/// <param name="data">Reference to frame</param>
	///
	protected HiSiliconGuWasOtaConfirmation(MessageIdentity identity, Frame data):base(identity, data)
	{
	}

#region Accessors

	///
	/// <summary> ErrorCode </summary>
        public ErrorCode ErrorCode {
	    get
	    {
		unchecked
		{
		    return errorCode;
		}
	    }
	    
	    internal set
	    {
		unchecked
		{
		    errorCode = value;
		}		
	    } 
	}
#endregion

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
		long errorCodeValue = 0;
		errorCodeValue = ((long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32));
		this.ErrorCode = (NORRIRA.Decoder.Messages.HiSilicon.ErrorCode)errorCodeValue;
	    }
	    
	}
#endregion

#region Temporary Local Variables
	///<summory> ErrorCode Local Variable </summary>
	private ErrorCode errorCode;
#endregion
    }
}
