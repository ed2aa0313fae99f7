/*
 * Publishes the set of measurement servers announced by on-device bandwidth-measurement start
 * requests. Each decoded start request is flattened into a map from server id to address string
 * and handed to CreateIfChanged, or to CreateOutOfContext when the list is empty. Stop responses,
 * successful or failed, publish out-of-context directly from their receiver lambdas. The base
 * class's shared task stays in the choice.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.OnDevice
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.OnDevice)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStartRequest)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseFailure)]
    public class AvailableBandwidthMeasurementsServerComposer : Shared.AvailableBandwidthMeasurementsServerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceAbmStartRequest>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStartRequest), OnOnDeviceAbmStartRequest),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseSuccess>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseSuccess),
                                                                            msg => CreateOutOfContext(msg.UtcTime)),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseFailure>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseFailure),
                                                                            msg => CreateOutOfContext(msg.UtcTime)),
                this.SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new AvailableBandwidthMeasurementsServerComposer();
        }

        private void OnOnDeviceAbmStartRequest(OnDeviceAbmStartRequest msg)
        {
            // A start request that fails to decode publishes nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            Dictionary<int, string> serverSets = new Dictionary<int, string>();
            // If the list repeats a server id, the later entry's address overwrites the earlier
            // one.
            foreach (OnDeviceAbmStartRequest.ListOfServersElement serverIdentity in msg.ListOfServers)
            {
                serverSets[serverIdentity.ServerId] = serverIdentity.ServerAddress.stringBuffer.String;
            }

            // An empty server list publishes out-of-context, the same call the stop responses
            // make, rather than an empty set.
            if (serverSets.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, serverSets);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
