/*
 * Emits network connect events that carry an IPv4 address, and disconnect events, taking the
 * connect mode from RAS and NDIS action reports. A RAS start sets GSM mode and NDIS action 1 sets
 * IPv4. An ApplicationReport with an IPv4 address then creates a connect using the last mode set.
 * A RAS disconnect creates a disconnect and forgets the mode, while NDIS action 2 only forgets it.
 * The single nullable mode field is the only state the handlers share.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using System;
    using System.Net;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    using IComposer = NORRIRA.Domain.Refinement.IComposer;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]

    [ComposerDependency(MessageIdentity.RasActionReport)]
    [ComposerDependency(MessageIdentity.NdisActionReport)]
    [ComposerDependency(MessageIdentity.ApplicationReport)]
    public class NetworkConnectComposer : NORRIRA.InformationElement.NetworkConnectComposer
    {
        /// <summary>
        /// Null means no mode is known; start actions set it and disconnect actions clear it.
        /// </summary>
        NetworkConnectMode? networkConnectMode;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<ApplicationReport>
                (
                    msg => msg.IsMessage(MessageIdentity.ApplicationReport),
                    OnApplicationReport
                ),
                ComposerTaskBuilder.Receive<RasActionReport>
                (
                    msg => msg.IsMessage(MessageIdentity.RasActionReport),
                    OnRasActionReport
                ),
                ComposerTaskBuilder.Receive<NdisActionReport>
                (
                    msg => msg.IsMessage(MessageIdentity.NdisActionReport),
                    OnNdisActionReport
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new NetworkConnectComposer();
        }

        void OnApplicationReport(ApplicationReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalipAddressV4 != null)
            {
                // Bytes are placed in order b1 to b4, so b1 is the first octet: 10, 0, 0, 1 form
                // 10.0.0.1.
                byte[] address = new byte[4];
                address[0] = msg.OptionalipAddressV4.b1;
                address[1] = msg.OptionalipAddressV4.b2;
                address[2] = msg.OptionalipAddressV4.b3;
                address[3] = msg.OptionalipAddressV4.b4;

                // If connect mode couldnt be decoded from RasAction/NdisAction messages
                // 1 (the binary value) will be used.
                CreateConnect(msg.UtcTime, new NetworkConnectInformation(
                    networkConnectMode.HasValue ? networkConnectMode.Value : NetworkConnectMode.IPv4, new IPAddress(address)));
            }
        }

        void OnRasActionReport(RasActionReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalrasAction != null)
            {
                // RAS action values other than start and disconnect are ignored.
                if (msg.OptionalrasAction.RasAction == (UInt32)RasAction.Started)
                {
                    networkConnectMode = NetworkConnectMode.GSM;
                }
                else if (msg.OptionalrasAction.RasAction == (UInt32)RasAction.Disconnected)
                {
                    // Create disconnect at end of RAS session
                    CreateDisconnect(msg.UtcTime);

                    // After this, the next connect falls back to IPv4 unless a new start action
                    // arrives first.
                    Clear();
                }
            }
        }

        void OnNdisActionReport(NdisActionReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalndisAction != null)
            {
                // Use binary value here, not the enum value
                if (msg.OptionalndisAction.NdisAction == 1)
                {
                    // An NDIS start overrides a GSM mode set earlier by RAS, because the most
                    // recent start action wins.
                    networkConnectMode = NetworkConnectMode.IPv4;
                }
                else if (msg.OptionalndisAction.NdisAction == 2)
                {
                    // Unlike a RAS disconnect, this creates no disconnect event and only forgets
                    // the mode.
                    Clear();
                }
            }
        }

        void Clear()
        {
            networkConnectMode = null;
        }
    }
}
