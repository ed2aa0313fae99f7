using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{   
	/// <summary>Defines an object which represents the message type 'QUALCOMM_LTE_MAC_RACH_TRIGGER'.</summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(45153, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
	[DisplayName("LTE MAC RACH Trigger")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
	public class QualcommLteMacRachTrigger : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
	{
		#region Member variables

		/// <summary>Member variable for property qualcommLteMacLogPacket.</summary>
		private IeQualcommLteMacLogPacket kip;

		#endregion
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMacRachTrigger));
		}
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
		{
			return new QualcommLteMacRachTrigger(identity, data);
		}
		protected QualcommLteMacRachTrigger(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
			base(identity, data)
		{
		}
		#region Public properties

		public IeQualcommLteMacLogPacket qualcommLteMacLogPacket
		{
			get
			{
				return kip;
			}
			internal set
			{
				kip = value;
			}
		}

		#endregion

		/// <summary>Called by the framework to decode the message.</summary>
		/// <param name="frame">Message data.</param>
		/// <param name="cursor">Current offset in message data.</param>
		/// <param name="context">Decoder context for the current message.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeQualcommLteMacLogPacket ieQualcommLteMacLogPacket = new IeQualcommLteMacLogPacket();
			ieQualcommLteMacLogPacket.Decode(frame, cursor, context);
			qualcommLteMacLogPacket = ieQualcommLteMacLogPacket;
		}
	}
}
