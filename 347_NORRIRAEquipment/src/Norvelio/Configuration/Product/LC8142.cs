/*
 * Defines the LC8142 product. It is chosen for model strings containing either of two provider
 * names, and it adds a video-dial module, bound to the channel's instance identity, after the base
 * air-interface services.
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
	internal partial class LC8142 : BaseProduct {
		public override bool IsKindOf(string model) {
			// Either substring alone is enough, and both are compared case-sensitively.
			if (model.Contains(@"Calvalin CDMA Provider V1.2")) {
			    return true;
			}
			return model.Contains(@"LC8142 T1 WCDMA Provider V1.0");
		}

		protected override void AirInterfaceServices(AirInterfaceChannel channel) {
			base.AirInterfaceServices(channel);

			channel.AddChannelModule(new VideoDialExecuter(channel.ChannelDescriptor.InstanceIdentity));
		}
	}
}
