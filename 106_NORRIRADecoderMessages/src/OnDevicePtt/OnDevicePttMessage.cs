using System;
using System.CodeDom.Compiler;
#if CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
#endif

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	/// <summary>
	/// Contains message data
	/// <para />
	/// Message contains information about:
	/// <para>ITSServiceWCF access date is:<c> 12/1/2011 </c></para>
	/// <para>ITSTableID is:<c> 0 </c></para>
	/// <para>ITSMessageID is:<c> 
	/// <see cref="OnDevicePttMessage" /></c></para>
	/// <para>ITSMessageName is:<c> OnDevicePttMessage </c></para>
	/// <para>ITSMessageSignature is:<c> OnDevicePttMessage </c></para>
	/// <para>ITSMessageID is:<c> 22dd9081-00f5-46d3-8eac-b2bc9f9ff1b1 </c></para>
	/// <para>ITSVersionID is:<c> 65ae8589-5012-4667-9c0b-015cec31559d </c></para>
	/// </summary>
	[Serializable]
	[ParentMessage(OnDeviceMessageLog.GenericOnDevicePtt, typeof(GenericOnDeviceMessage))]
	[MessagePath("Debug;OnDevice;Ptt")]
	[Message(MessageIdentity.OnDevicePtt)]
	public class OnDevicePttMessage : GenericOnDeviceMessage
	{
		protected OnDevicePttMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{ }

		#region Class factory methods

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttMessage));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new OnDevicePttMessage(identity, frame);
		}

		#endregion
	}
}
