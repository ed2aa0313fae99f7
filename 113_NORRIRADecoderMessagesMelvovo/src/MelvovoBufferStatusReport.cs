/*
 * Exposes a buffer status report as a Melvovo message. CreateMessage builds a
 * BufferStatusReportFrame from the incoming object frame and gives it to the constructor. The
 * property returns the parsed report held by that frame.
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
	[MessageAttribute(MessageIdentity.MelvovoBufferStatusReport)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("Buffer Status Report")]
	[Serializable]
	public class MelvovoBufferStatusReport : MelvovoBaseMessage
	{
		public BufferStatusReport BufferStatusReport
		{
			get
			{
				// Assumes Frame is the BufferStatusReportFrame created in CreateMessage.
				return (Frame as BufferStatusReportFrame).BufferStatusReport;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoBufferStatusReport(identity, ObjectFrame.CreateFrame<BufferStatusReportFrame>(message));
		}

		/// <summary>
		/// The ObjectFrame cast routes to the base's protected constructor.
		/// </summary>
		protected MelvovoBufferStatusReport(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
