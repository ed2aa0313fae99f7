/*
 * Configures the LC8143 product, which is also recognised by the APV3XG model string. It keeps the
 * base channel setup and adds a video dial executer after the base executers. It replaces the base
 * data factory setup, adding file transfer capability and overriding only the RAS connect
 * executer.
 */
using System;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Datang.Configuration.Product
{
    partial class LC8143 : BaseProduct
    {
        /// <summary>
        /// Matching is a case-sensitive substring test, so "X-LC8143-B" matches. A null model
        /// throws.
        /// </summary>
        public override bool IsKindOf(string model)
        {
            if (model.Contains("APV3XG"))
                return true;
            else if (model.Contains("LC8143"))
                return true;

            return false;
        }

        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            // The base executers are added first, so video dial follows dial, hang-up, answer and
            // AT.
            base.AirInterfaceServices(channel);

            channel.AddChannelModule(new Executers.VideoDialExecuter(channel.ChannelDescriptor.InstanceIdentity));
        }

        protected override void ConfigureDataFactory(DataFactory dataFactory)
        {
            // The base method is not called, so PS attach and detach keep the factory's own
            // executers instead of the base's null-returning overrides.
            dataFactory.Capabilities = DataServiceCapabilities.DataService | DataServiceCapabilities.FileTransferProtocol;

            dataFactory.OverrideExecuter(
                typeof(IRasNetworkConnectExecuter), (identity, mediator, dataChannelDescriptor) =>
                    new DatangRasNetworkConnectExecuter(identity, mediator, dataFactory.DataModemPortSupervisor, 
                        ((EquipmentChannelDescriptor)dataChannelDescriptor).FriendlyName.Content));
        }
    }
}
