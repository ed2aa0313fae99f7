/*
 * Builds the MTSI request with operation 0x1a, which sends log item and status pairs to the
 * device. The constructor gives the base a payload length computed from the item count before any
 * field exists. SetupFields then creates a ushort count field followed by one ushort and byte pair
 * per item. The constructor fills the pairs in the collection's enumeration order. Either of two
 * response identities may answer it.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
	using System;
	using System.Collections.Generic;
	using Enums;
	using DataModel;
	using Decoder.Messages.OnDeviceMtsi;
	using IdentityRepository;

	[Serializable]
	[CLSCompliant(false)]
	public class SetLogConfigurationRequest : BaseMtsiRequest
	{
		// It stood nowhere: written from its callers and the fields above, each field written in order after the header.
		public SetLogConfigurationRequest(ushort contextId, ICollection<Tuple<LogItem, MtsiLogConfigurationStatus>> configurationItems)
		  : base(contextId, 0x1a, PayloadLength(configurationItems))
		{
		  // Fields must exist before values can be assigned. The count field is created first and
		  // the pairs after it, which matches the 2 + 3n length given to the base.
		  SetupFields(configurationItems);
		  numberOfItems.Value = (ushort) configurationItems.Count;
		  var index = 0;
		  foreach (var item in configurationItems)
		  {
		    configurationList[index].Item1.Value = (ushort) item.Item1;
		    configurationList[index].Item2.Value = (byte) item.Item2;
		    index++;
		  }
		}

		public override IList<MessageIdentity> ResponseIdentities
		{
			get
			{
				return new List<MessageIdentity>
				{
					MessageIdentity.OnDevice_Mtsi_SetLogConfigurationResponse,
					MessageIdentity.OnDevice_Mtsi_SuccessOrFailureOfTheSetLogConfigurationResponse
				};
			}
		}

		private static ushort PayloadLength(ICollection<Tuple<LogItem, MtsiLogConfigurationStatus>> configurationItems)
		{
			// Two bytes for the count plus three per item (a ushort type and a byte status), so
			// four items give 2 + 12 = 14.
			return (ushort)(2 + configurationItems.Count*3);
		}

		private UShortField numberOfItems;
		private List<Tuple<UShortField, ByteField>> configurationList;

		private void SetupFields(ICollection<Tuple<LogItem, MtsiLogConfigurationStatus>> configurationItems)
		{
			numberOfItems = new UShortField(this);
			configurationList = new List<Tuple<UShortField, ByteField>>();

			for (var i = 0; i < configurationItems.Count; i++)
			{
				var itemType = new UShortField(this);
				var itemStatus = new ByteField(this);
				configurationList.Add(new Tuple<UShortField, ByteField>(itemType, itemStatus));
			}
		}
	}
}
