/*
 * Exposes camped cell information as a Melvovo message. CreateMessage wraps the incoming object
 * frame as a CampCellInfoFrame for the constructor. CampedCellInfo reads the parsed item from it.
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
	[MessageAttribute(MessageIdentity.MelvovoCampCellInfo)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("Camp Cell Info")]
	[Serializable]
	public class MelvovoCampCellInfo : MelvovoBaseMessage
	{
		/// <summary>
		/// The property's name and type are CampedCellInfo, while its frame class is
		/// CampCellInfoFrame.
		/// </summary>
		public CampedCellInfo CampedCellInfo
		{
			get
			{
				// Assumes Frame is the CampCellInfoFrame built in CreateMessage.
				return (Frame as CampCellInfoFrame).CampedCellInfo;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoCampCellInfo(identity, ObjectFrame.CreateFrame<CampCellInfoFrame>(message));
		}

		protected MelvovoCampCellInfo(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
