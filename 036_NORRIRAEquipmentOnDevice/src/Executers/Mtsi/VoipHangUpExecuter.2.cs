/*
 * Provides the VoIP hang-up executer for the on-device channel. It is created and registered only
 * when the channel descriptor lists the Mtsi HangUp operation, and it labels itself with the
 * shared VoIP prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Qos.Framework.Descriptors;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    [CLSCompliant(false)]
    public class VoipHangUpExecuter : VoipHangUpExecuterBase
    {
        /// <summary>
        /// Only a BaseOnDeviceChannelDescriptor that has the Mtsi HangUp operation produces an
        /// executer. In that case the executer is registered as IHangUpExecuter, the Shangup
        /// service is added, and the executer is added to the disposable list. Otherwise none of
        /// the lists change.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null && descriptor.HasOperation(Constant.Smtsi, MtsiOperation.HangUp))
            {
                // The executer receives a copied list of the HangUp operation's contexts.
                var executer = new VoipHangUpExecuter(channel, descriptor.Contexts(Constant.Smtsi, MtsiOperation.HangUp).ToList(), mediator);
                factory.RegisterExecuter<IHangUpExecuter>(executer);
                services.Add(Constant.Shangup);
                executers.Add(executer);
            }
        }

        protected VoipHangUpExecuter(IOnDeviceChannel channel, List<UInt16> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.DeviceServices, TraceEventType.Verbose, "VoipHangUpExecuter::VoipHangUpExecuter - Constructed");
        }

        public override string ExecuterLabel { get { return Constant.OdmVoipPrefix; } }
    }
}
