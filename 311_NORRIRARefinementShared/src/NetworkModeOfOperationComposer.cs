using System;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Tracks the Network mode of operation for the serving cells
	/// as broadcast in SI13, PSI type 1, PSI type 13 or PSI type 14.
	/// </summary>
	/// <remarks>
	/// SI13 data is only used when the serving BCCH is known. Values seen on the serving
	/// BCCH are remembered per ARFCN and reused when a GSM cell change to that ARFCN occurs.
	/// </remarks>
	[ComposerDependency(InformationElementIdentity.Mode)]
	[ComposerDependency(InformationElementIdentity.GsmCellChange)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
	[ComposerDependency(MessageIdentity.SystemInformationType13)]
	[ComposerDependency(MessageIdentity.Gmm_PacketSystemInformationType13)]
	[ComposerDependency(MessageIdentity.Gmm_PacketSystemInformationType14)]
	[ComposerDependency(MessageIdentity.Gmm_PacketSystemInformationType1)]
	public abstract class NetworkModeOfOperationComposer : NORRIRA.InformationElement.NetworkModeOfOperationComposer
	{
		private GsmArfcnBcch m_servingArfcnBcch;
		private NetworkModeOfOperationKeyedCollection m_networkModeOfOperationCollection;

		protected NetworkModeOfOperationComposer()
		{
			m_networkModeOfOperationCollection = new NetworkModeOfOperationKeyedCollection();
		}

		protected IComposerTask BaseComposerTask
		{
			get
			{
				#region System Information Messages

				var systemInformationType13 = ComposerTaskBuilder.Receive<SystemInformation13>(msg => msg.IsMessage(MessageIdentity.SystemInformationType13), OnSystemInformation13Message);
				var packetSystemInformationType1 = ComposerTaskBuilder.Receive<PacketSystemInformationType1>(msg => msg.IsMessage(MessageIdentity.Gmm_PacketSystemInformationType1), OnPacketSystemInformationType1Message);
				var packetSystemInformationType13 = ComposerTaskBuilder.Receive<PacketSystemInformationType13>(msg => msg.IsMessage(MessageIdentity.Gmm_PacketSystemInformationType13), OnPacketSystemInformationType13Message);
				var packetSystemInformationType14 = ComposerTaskBuilder.Receive<PacketSystemInformationType14>(msg => msg.IsMessage(MessageIdentity.Gmm_PacketSystemInformationType14), OnPacketSystemInformationType14Message);

				#endregion

				#region Required Information Elements

				var ieMode = ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode);
				var ieGsmArfcnBcch = ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), OnGsmArfcnBcch);
				var ieGsmCellChange = ComposerTaskBuilder.Receive<GsmCellChange>(ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange), OnGsmCellChange);
				var ieEquipmentDisconnect = ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);

				#endregion

				return ComposerTaskBuilder.Choice(
					systemInformationType13,
					packetSystemInformationType1,
					packetSystemInformationType13,
					packetSystemInformationType14,
					ieGsmArfcnBcch,
					ieGsmCellChange,
					ieMode,
					ieEquipmentDisconnect);
			}
		}

		private void OnSystemInformation13Message(SystemInformation13 msg)
		{
			// SI13 counts only while the serving BCCH ARFCN is known and valid, and only when it
			// has the no-PBCCH branch that carries the ELTARIO. Anything else is ignored and leaves
			// the current value unchanged.
			if (msg.TryDecodeMessage() && m_servingArfcnBcch != null && m_servingArfcnBcch.IsValid() && msg.RestOctets.OptionalSI13 != null && msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null)
			{
				GsmArfcn servingArfcnBcch = msg.GetBcchArfcn(m_servingArfcnBcch.Value);
				// Only SI13 that resolves to the serving ARFCN is used, so SI13 from any other
				// cell never changes the output or the stored values.
				if (servingArfcnBcch.Equals(m_servingArfcnBcch.Value))
				{
					base.CreateIfChanged(msg.UtcTime, msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.CellOptions.Eltario);
					// Add throws on a duplicate key, so this check is needed. The first ELTARIO stored
					// for an ARFCN is kept; later SI13 with another ELTARIO updates the output but not
					// the stored value.
					if (!m_networkModeOfOperationCollection.Contains(servingArfcnBcch))
					{
						NetworkModeOfOperationItem networkModeOfOperationItem = new NetworkModeOfOperationItem(m_servingArfcnBcch.Value, msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.CellOptions.Eltario);
						m_networkModeOfOperationCollection.Add(networkModeOfOperationItem);
					}
				}
			}
		}

		private void OnPacketSystemInformationType1Message(PacketSystemInformationType1 msg)
		{
			if (msg.TryDecodeMessage())
			{
				// PSI type 1 is used without checking the serving ARFCN and is never stored per
				// ARFCN. Only SI13 fills the per-ARFCN store.
				base.CreateIfChanged(msg.UtcTime, msg.gprsCellOptions.Eltario);
			}
		}

		private void OnPacketSystemInformationType13Message(PacketSystemInformationType13 msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionalPBCCH_NOT_PRESENT != null)
			{
				base.CreateIfChanged(msg.UtcTime, msg.OptionalPBCCH_NOT_PRESENT.gprsCellOptions.Eltario);
			}
		}

		private void OnPacketSystemInformationType14Message(PacketSystemInformationType14 msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionalccchInfo != null)
			{
				base.CreateIfChanged(msg.UtcTime, msg.OptionalccchInfo.cellOptions.Eltario);
			}
		}

		private void OnGsmArfcnBcch(GsmArfcnBcch ie)
		{
			// Stored even when null or invalid, so SI13 is ignored until a valid ARFCN arrives.
			m_servingArfcnBcch = ie;
			if (ie != null && !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				base.CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnGsmCellChange(GsmCellChange ie)
		{
			if (ie.IsValid())
			{
				if (ie.Value.Arfcn.IsValid)
				{
					GsmArfcn arfcnBcch = ie.Value.Arfcn;
					if (m_networkModeOfOperationCollection.Contains(arfcnBcch))
					{
						// Reuses the ELTARIO last stored for the new ARFCN. An ARFCN not seen on SI13
						// clears the value instead, and an invalid cell change is ignored.
						base.CreateIfChanged(ie.UtcTime, m_networkModeOfOperationCollection[arfcnBcch].NetworkModeOfOperation);
					}
					else
					{
						base.CreateOutOfContext(ie.UtcTime);
					}
				}
				else
				{
					base.CreateOutOfContext(ie.UtcTime);
				}
			}
		}

		private void OnMode(Mode ie)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				// Only WCDMA camping and Cell_PCH/URA_PCH clear the value. Other valid modes leave
				// it unchanged.
				if (ie.Value == ModeValue.WcdmaCamping || ie.Value == ModeValue.WcdmaDataSubStateOfCellPchOrUraPch)
				{
					base.CreateOutOfContext(ie.UtcTime);
				}
			}
			else if (ie != null)
			{
				// An invalid Mode clears the value only when it is out of context.
				if (!ie.InContext)
				{
					base.CreateOutOfContext(ie.UtcTime);
				}
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			if (ie.IsValid())
			{
				// Clears the output only. The per-ARFCN store is kept across disconnects.
				base.CreateOutOfContext(ie.UtcTime);
			}
		}
	}

	internal class NetworkModeOfOperationItem
	{
		private byte m_networkModeOfOperation;
		private GsmArfcn m_arfcn;

		public NetworkModeOfOperationItem(GsmArfcn arfcn, byte networkModeOfOperation)
		{
			m_arfcn = arfcn;
			m_networkModeOfOperation = networkModeOfOperation;
		}

		public override int GetHashCode()
		{
			return Arfcn.GetHashCode() ^ NetworkModeOfOperation.GetHashCode();
		}

		public GsmArfcn Arfcn
		{
			get { return m_arfcn; }
		}

		public byte NetworkModeOfOperation
		{
			get { return m_networkModeOfOperation; }
		}
	}

	/// <summary>
	/// Holds at most one item per ARFCN, keyed by GsmArfcn.
	/// </summary>
	internal class NetworkModeOfOperationKeyedCollection : KeyedCollection<GsmArfcn, NetworkModeOfOperationItem>
	{
		protected override GsmArfcn GetKeyForItem(NetworkModeOfOperationItem item)
		{
			return item.Arfcn;
		}
	}
}
