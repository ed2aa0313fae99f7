using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable, System.ComponentModel.DisplayName("NAS GUTI Info Version 1 Confirmation")]
    [ParentMessageAttribute(2914, typeof(HiSiliconCommandResponseMessage))]
    [MessageAttribute(65338), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public partial class HiSiliconNasGutiInfoVersion1Confirmation: HiSiliconCommandResponseMessage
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
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconNasGutiInfoVersion1Confirmation));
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
		return new HiSiliconNasGutiInfoVersion1Confirmation(identity, data);
	    } 
	} 
#region Accessors

	///
	/// <summary> UeNasGuti </summary>
        public IeUeNasGuti UeNasGuti {
	    get
	    {
		unchecked
		{
		    return ueNasGuti;
		}
	    }
		
	    internal set
	    {
		unchecked
		{
		    ueNasGuti = (value);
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
		IeUeNasGuti ueNasGutiValue = new IeUeNasGuti();
		ueNasGutiValue.Decode(frame, cursor, context);
		this.UeNasGuti = (ueNasGutiValue);
	    }
	}
#endregion

#region Temporary Local Variables
	///<summory> UeNasGuti Local Variable </summary>
	private IeUeNasGuti ueNasGuti;
#endregion
    }
}
