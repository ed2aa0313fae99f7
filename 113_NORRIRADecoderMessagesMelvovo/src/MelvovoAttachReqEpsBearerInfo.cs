/*
 * Exposes the attach request EPS bearer info report as a Melvovo message. CreateMessage turns the
 * incoming object frame into an AttachReqEpsBearerInfoFrame and passes it to the constructor,
 * which hands it on to MelvovoBaseMessage. The property then reads the parsed item back out of
 * that typed frame.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Decoder.Messages.Melvovo
{
	[MessageAttribute(MessageIdentity.MelvovoAttachReqEpsBearerInfo)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("Attach Request EPS Bearer Info")]
	[Serializable]
	public class MelvovoAttachReqEpsBearerInfo : MelvovoBaseMessage
	{
		public AttachReqEpsBearerInfo AttachReqEpsBearerInfo
		{
			get
			{
				// Works only when Frame is the AttachReqEpsBearerInfoFrame built in CreateMessage.
				return (Frame as AttachReqEpsBearerInfoFrame).AttachReqEpsBearerInfo;
			}
		}

		/// <summary>
		/// Hides the base CreateMessage so this identity is backed by its own typed frame rather
		/// than a bare base message.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoAttachReqEpsBearerInfo(identity, ObjectFrame.CreateFrame<AttachReqEpsBearerInfoFrame>(message));
		}

		protected MelvovoAttachReqEpsBearerInfo(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
