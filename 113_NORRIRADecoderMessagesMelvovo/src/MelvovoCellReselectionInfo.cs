/*
 * Exposes cell reselection information as a Melvovo message. CreateMessage builds a
 * CellReselectionInfoFrame from the incoming object frame and passes it to a constructor taking
 * the identity and frame. The property reads the parsed item from that frame.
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
	[MessageAttribute(MessageIdentity.MelvovoCellReselectionInfo)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("Cell Reselection Information")]
	[Serializable]
	public partial class MelvovoCellReselectionInfo : MelvovoBaseMessage
	{
		public CellReselectionInfo CellReselectionInfo
		{
			get
			{
				// Assumes Frame is the CellReselectionInfoFrame produced by CreateMessage.
				return (Frame as CellReselectionInfoFrame).CellReselectionInfo;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoCellReselectionInfo(identity, ObjectFrame.CreateFrame<CellReselectionInfoFrame>(message));
		}
	}
}
