/*
 * Registers the RohdeSchwarz package with the message identification framework. It claims frames
 * from producer 65329 and names RohdeSchwarzBaseMessage as the root of the hierarchy. It also
 * names GenericInternalMessage as the base type for relayed decoding.
 */
#region Imported types

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
	#region RohdeSchwarzMessageIdentificationDecoder

	/// <summary>
	/// Decoder implementation for message identification for message package RohdeSchwarz.
	/// </summary>
	public class RohdeSchwarzMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
	{
		#region Methods

		protected override void OnRegisterSupportedItems()
		{
			// This is the same producer identity that RohdeSchwarzBaseMessage.IdentifyMessage
			// checks before trying the relayed path.
			AddSupportedItem((ProducerIdentity)65329);
		}
		#endregion

		#region Public Properties

		protected override ICollection<System.Type> RelayedDecodersBaseTypes
		{
			get
			{
				// A new list is built on every read, so changing the returned collection does not
				// affect later reads.
				System.Collections.Generic.ICollection<System.Type> relayedHierarchies = new System.Collections.Generic.List<System.Type>();
				relayedHierarchies.Add(typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage));
				return relayedHierarchies;
			}
		}

		protected override System.Type RootType
		{
			get
			{
				// Identification for this package starts at this type's IdentifyMessage.
				return typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzBaseMessage);
			}
		}
		#endregion
	}
	#endregion
}
