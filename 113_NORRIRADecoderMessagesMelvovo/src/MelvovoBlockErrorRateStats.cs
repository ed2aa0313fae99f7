/*
 * Exposes block error rate statistics as a Melvovo message. CreateMessage builds a
 * BlockErrorRateStatsFrame from the incoming object frame and passes it to the constructor. The
 * property reads the parsed statistics from that frame.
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
	[MessageAttribute(MessageIdentity.MelvovoBlockErrorRateStats)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("Block Error Rate Stats")]
	[Serializable]
	public class MelvovoBlockErrorRateStats : MelvovoBaseMessage
	{
		public BlockErrorRateStats BlockErrorRateStats
		{
			get
			{
				// Assumes Frame is the BlockErrorRateStatsFrame made in CreateMessage.
				return (Frame as BlockErrorRateStatsFrame).BlockErrorRateStats;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoBlockErrorRateStats(identity, ObjectFrame.CreateFrame<BlockErrorRateStatsFrame>(message));
		}

		/// <summary>
		/// Casting to ObjectFrame selects the base's protected constructor, because the Frame
		/// overload is private.
		/// </summary>
		protected MelvovoBlockErrorRateStats(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
