/*
 * Exposes a CQI configuration report as a Melvovo message. CreateMessage converts the incoming
 * object frame into a CqiConfigFrame for the constructor. The property returns the parsed
 * configuration from it.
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
	[MessageAttribute(MessageIdentity.MelvovoCqiConfig)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("CQI Config")]
	[Serializable]
	public class MelvovoCqiConfig : MelvovoBaseMessage
	{
		public CqiConfig CqiConfig
		{
			get
			{
				// Assumes Frame is the CqiConfigFrame built in CreateMessage.
				return (Frame as CqiConfigFrame).CqiConfig;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoCqiConfig(identity, ObjectFrame.CreateFrame<CqiConfigFrame>(message));
		}

		/// <summary>
		/// The ObjectFrame cast picks the base's protected constructor.
		/// </summary>
		protected MelvovoCqiConfig(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
