/*
 * Exposes physical layer transmit statistics as a Melvovo message. CreateMessage converts the
 * incoming object frame into a PhyTxStatsFrame for the constructor. The property returns the
 * parsed statistics held by that frame.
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
	[MessageAttribute(MessageIdentity.MelvovoPhyTxStats)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("PHY TX Statistics")]
	[Serializable]
	public class MelvovoPhyTxStats : MelvovoBaseMessage
	{
		public PhyTxStats PhyTxStats
		{
			get
			{
				// Assumes Frame is the PhyTxStatsFrame built in CreateMessage.
				return (Frame as PhyTxStatsFrame).PhyTxStats;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoPhyTxStats(identity, ObjectFrame.CreateFrame<PhyTxStatsFrame>(message));
		}

		/// <summary>
		/// The ObjectFrame cast selects the base's protected constructor.
		/// </summary>
		protected MelvovoPhyTxStats(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
