using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable, System.ComponentModel.DisplayName("GPRS RLC Data Throughput Uplink Request")]
    [ParentMessageAttribute(22144352, typeof(HiSiliconCommandRequestMessage))]
    [MessageAttribute(64544), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public class HiSiliconGuGprsRlcDataThroughputUplinkRequest: HiSiliconCommandRequestMessage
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
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsRlcDataThroughputUplinkRequest));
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
		    return new HiSiliconGuGprsRlcDataThroughputUplinkRequest(identity, data);
		}		
	    } 
	} 
	///
	/// <summary>Constructor</summary>
	/// <param name="identity">MessageIdentity for this Message</param>
	/// <param name="data">Reference to frame</param>
	///
	protected HiSiliconGuGprsRlcDataThroughputUplinkRequest(MessageIdentity identity, Frame data):base(identity, data)
	{
	}

#region Accessors

	///
	/// <summary> GuSwitch </summary>
        public GuSwitch GuSwitch {
	    get
	    {
		unchecked
		{
		    return guSwitch;
		}
	    }
		
	    internal set
	    {
		unchecked
		{
		    guSwitch = value;
		}		
	    } 
	}

	///
	/// <summary> ReportPeriod </summary>
        public ushort ReportPeriod {
	    get
	    {
		unchecked
		{
		    return reportPeriod;
		}
	    }
		
	    internal set
	    {
		unchecked
		{
		    reportPeriod = value;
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
		int guSwitchValue = 0;
		guSwitchValue = ((int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8));
		this.GuSwitch = (NORRIRA.Decoder.Messages.HiSilicon.GuSwitch)guSwitchValue;
		cursor.Move(8);
		ReportPeriod = ((ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
		if (ReportPeriod < 500 || ReportPeriod > 2000)
		{
		    context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "500,2000", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
	    }
	    
	}
#endregion

#region Temporary Local Variables
	///<summory> GuSwitch Local Variable </summary>
	private GuSwitch guSwitch;
	///<summory> ReportPeriod Local Variable </summary>
	private ushort reportPeriod;
#endregion
    }
}
