/*
 * Exposes downlink MCS configuration as a Melvovo message carrying a list of entries.
 * CreateMessage builds a DownlinkMcsConfigFrame from the incoming object frame and passes it to a
 * constructor taking the identity and frame. The property hands back the frame's read-only list.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Decoder.Messages.Melvovo
{
	[MessageAttribute(MessageIdentity.MelvovoDownlinkMcsConfig)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("Downlink MCS Configuration")]
	[Serializable]
	public partial class MelvovoDownlinkMcsConfig : MelvovoBaseMessage
	{

		/// <summary>
		/// Returns the frame's DownlinkMcsConfigList under the singular name DownlinkMcsConfig,
		/// read-only to callers.
		/// </summary>
		[DisplayName("Downlink MCS Configuration List")]
		public ReadOnlyCollection<DownlinkMcsConfig> DownlinkMcsConfig
		{
			get
			{
				// Assumes Frame is the DownlinkMcsConfigFrame created in CreateMessage.
				return (Frame as DownlinkMcsConfigFrame).DownlinkMcsConfigList;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoDownlinkMcsConfig(identity, ObjectFrame.CreateFrame<DownlinkMcsConfigFrame>(message));
		}
	}
}
