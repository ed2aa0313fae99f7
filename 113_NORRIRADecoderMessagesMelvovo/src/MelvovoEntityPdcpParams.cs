/*
 * Exposes PDCP entity parameters as a Melvovo message holding a list of entities. CreateMessage
 * builds an EntityPdcpParamsFrame from the incoming object frame and passes it to the constructor.
 * PdcpEntities returns the frame's list as a read-only collection.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Decoder.Messages.Melvovo
{
	[MessageAttribute(MessageIdentity.MelvovoEntityPdcpParams)]
	[ParentMessage(0, typeof(MelvovoBaseMessage))]
	[DisplayName("PDCP Entity Parameters")]
	[Serializable]
	public class MelvovoEntityPdcpParams : MelvovoBaseMessage
	{
		
		/// <summary>
		/// Callers get a read-only view and cannot add or remove entities.
		/// </summary>
		[DisplayName("PDCP Entities")]
		public ReadOnlyCollection<PdcpEntityParams> PdcpEntities
		{
			get
			{
				// Assumes Frame is the EntityPdcpParamsFrame created in CreateMessage.
				return (Frame as EntityPdcpParamsFrame).PdcpEntities;
			}
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			var message = frame as ObjectFrame;
			return new MelvovoEntityPdcpParams(identity, ObjectFrame.CreateFrame<EntityPdcpParamsFrame>(message));
		}

		/// <summary>
		/// The ObjectFrame cast routes to the base's protected constructor.
		/// </summary>
		protected MelvovoEntityPdcpParams(MessageIdentity identity, Frame frame)
			: base(identity, frame as ObjectFrame)
		{ }
	}
}
