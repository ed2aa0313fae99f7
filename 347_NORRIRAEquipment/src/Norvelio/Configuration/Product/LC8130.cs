/*
 * Defines the LC8130 product: which model strings select it, the video-dial module added to its
 * air-interface channel, and the messages queued when that channel activates.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Norvelio.Executers;
using NORRIRA.Equipment.Norvelio.Message;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Datang;
using NORRIRA.Equipment.Datang.Configuration;
using NORRIRA.Equipment.Datang.Executers;
using NORRIRA.Equipment.Datang.Message;

namespace NORRIRA.Equipment.Norvelio.Configuration.Product {
	internal partial class LC8130 : BaseProduct {
		public override bool IsKindOf(string model) {
			// Both tests return true, so any model containing the case-sensitive substring LC8130,
			// such as LC8130 Dual Provider, matches.
			if (model.Contains(@"LC8130 Dual Provider")) {
				return true;
			}
			return model.Contains(@"LC8130");
		}

		protected override void AirInterfaceServices(AirInterfaceChannel channel) {
			base.AirInterfaceServices(channel);

			channel.AddChannelModule(new VideoDialExecuter(channel.ChannelDescriptor.InstanceIdentity));
		}

		protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel) {
			// Base is not called, so only these three messages are added for this channel, in this
			// order.
			channel.AddActivateSequenceMessage(new StartLogging());

            channel.AddActivateSequenceMessage(new UeAccess());
            channel.AddActivateSequenceMessage(new UeOtherRadioParameters(Identity));
		}
	}
}
