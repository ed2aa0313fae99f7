using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	#region Class ServiceResetResponseFailure

	/// <summary>
	/// Internal Class OnDevice auto-generated from EMPSL file
	/// </summary>    
    [MessageAttribute(MessageIdentity.ODSERVICESRESETRESPONSEFAILURE)]
	[Serializable()]
	[DisplayName("Service Reset Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new byte[] { 0x01, 0x03 }, typeof(GeneralOnDeviceMessage))]
	public class OnDeviceServiceResetResponseFailure: GeneralOnDeviceMessage
	{

		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
		MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceServiceResetResponseFailure));
		}

		protected static new Message CreateMessage(MessageIdentity identity,Frame data)
		{
			return new OnDeviceServiceResetResponseFailure(identity, data);
		}
		protected OnDeviceServiceResetResponseFailure(MessageIdentity identity, Frame data): 
			base(identity, data)
		{
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion
}
