using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
 	#region Message definition
	/// <summary>
	/// <p>
	/// Protocol : Evdo Stream2<br>
	/// Message URI : TEMSCDMAMessages.EvdoStream2ApplicationReset<br>
	/// Description : Reset Message<br>
	/// </p>
	/// <p>
	/// Flags used:<br>
	/// </p>
	/// <p>
	/// Message History:<br>
	/// </p>
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)27773)]
	[ParentMessage(new byte[]
	{
		(byte)0x16,
		(byte)0x0
	}
	, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
	[DisplayName("Reset Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class EvdoStream2ApplicationReset : EvdoSignalingMessage
    {
		#region Member variables

		#endregion

		#region Message decoding methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Check restrictions for creating this message

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationReset));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Check restrictions for creating this message

			return  new EvdoStream2ApplicationReset(identity, data);
		}

		#endregion

		#region Construction

		protected EvdoStream2ApplicationReset(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Message protocol

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoStream2;
			}
		}

		#endregion

		#region Message decoding

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		#endregion
	}
	#endregion
}
