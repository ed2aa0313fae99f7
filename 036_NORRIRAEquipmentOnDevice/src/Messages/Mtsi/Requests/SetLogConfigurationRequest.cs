namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
	using System;
	using System.Collections.Generic;
	using Enums;
	using Core.OnDevice.DTX;
	using Data;
	using DataModel;
	using Decoder.Messages.OnDeviceMtsi;
	using IdentityRepository;
	using NativeMethods;

	[Serializable]
	[CLSCompliant(false)]
	public class SetLogConfigurationRequest : BaseMtsiRequest
	{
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
