/*
 * Exposes EMM state information as a Melvovo message. CreateMessage builds an EmmStateInfoFrame
 * from the incoming object frame and hands it to the constructor. The property reads the parsed
 * state from that frame.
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
	[MessageAttribute(MessageIdentity.MelvovoEmmStateInfo)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("EMM State Info")]
	[Serializable]
	public class MelvovoEmmStateInfo : MelvovoBaseMessage
	{
		public EmmStateInfo EmmStateInfo
		{
			get
			{
				// Assumes Frame is the EmmStateInfoFrame built in CreateMessage.
				return (Frame as EmmStateInfoFrame).EmmStateInfo;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoEmmStateInfo(identity, ObjectFrame.CreateFrame<EmmStateInfoFrame>(message));
		}

		/// <summary>
		/// The ObjectFrame cast selects the base's protected constructor, since the Frame overload
		/// is private.
		/// </summary>
		protected MelvovoEmmStateInfo(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
