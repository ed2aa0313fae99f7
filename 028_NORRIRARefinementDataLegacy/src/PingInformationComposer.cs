/*
 * Reports ping round-trip times and timeouts for the server named in the session that started
 * them. A session start of ping or ping-and-traceroute type opens a window and records the server
 * name. Each decoded PingResponseReport in that window that has a status, delay and size becomes a
 * round-trip or timeout record. A session end closes the window, so later pings are dropped until
 * the next ping session start. The server name and the start flag are shared by all three
 * handlers.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    using IComposer = NORRIRA.Domain.Refinement.IComposer;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.PingResponseReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    public class PingInformationComposer : NORRIRA.InformationElement.PingInformationComposer
    {
        /// <summary>
        /// Null until a ping session start supplies a name; pings are dropped while it is null.
        /// </summary>
        String serverName;
        /// <summary>
        /// Opened by a ping session start and closed by any session end that arrives while it is
        /// open.
        /// </summary>
        bool serviceStartHasOccured = false;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<SessionStartReport>
                (
                    msg => msg.IsMessage(MessageIdentity.SessionStartReport),
                    OnSessionStartReport
                ),
                ComposerTaskBuilder.Receive<SessionEndReport>
                (
                    msg => msg.IsMessage(MessageIdentity.SessionEndReport),
                    OnSessionEndReport
                ),
                ComposerTaskBuilder.Receive<PingResponseReport>
                (
                    msg => msg.IsMessage(MessageIdentity.PingResponseReport),
                    OnPingResponseReport
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new PingInformationComposer();
        }

        void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalsessionType != null)
                {
                    // IP Layer
                    if (msg.OptionalsessionType.SessionType == (Int32)NORRIRA.Decoder.Messages.SharedUtility.SessionType.Ping
                        ||
                        // SCTP
                        msg.OptionalsessionType.SessionType == (Int32)NORRIRA.Decoder.Messages.SharedUtility.SessionType.PingAndTraceroute)
                    {
                        // The reset drops the previous server name, so a start without a server
                        // name leaves it null, and every ping in that window is skipped.
                        ResetState();
                        serviceStartHasOccured = true;
                        if (msg.OptionalserverName != null)
                        {
                            serverName = msg.OptionalserverName.serverNameText.stringBuffer.String;
                        }
                    }
                }
            }
        }

        void OnSessionEndReport(SessionEndReport msg)
        {
            // No session-type check is made, so the end of any session closes an open ping window.
            if (serviceStartHasOccured == true)
            {
                // The window closes even when this decode fails; only clearing the server name
                // depends on a successful decode.
                if (msg.TryDecodeMessage())
                {
                    ResetState();
                }

                // Restart again to receive all pings
                serviceStartHasOccured = false;
            }
        }

        void OnPingResponseReport(PingResponseReport msg)
        {
            // A response is used only inside a window, with a known server name and all three
            // optional fields present.
            if (serviceStartHasOccured == true)
            {
                if (msg.TryDecodeMessage())
                {
                    if (serverName != null)
                    {
                        if (msg.OptionalpingStatus != null)
                        {
                            if (msg.OptionalpingDelay != null)
                            {
                                if (msg.OptionalpingSize != null)
                                {
                                    // For example, a delay of 35 and a size of 64 give a 35 ms
                                    // round trip and a 64-octet size. Statuses other than Response
                                    // and Timeout are ignored.
                                    if (msg.OptionalpingStatus.PingStatus == (Int32)PingStatus.Response)
                                    {
                                        CreatePingRoundtripTime(msg.UtcTime, new PingInformation(
                                            TimeSpan.FromMilliseconds(msg.OptionalpingDelay.PingDelay),
                                            new FileSize(msg.OptionalpingSize.PingSize, Unit.octet),
                                            new NetworkAddress(serverName)
                                        ));
                                    }
                                    else if (msg.OptionalpingStatus.PingStatus == (Int32)PingStatus.Timeout)
                                    {
                                        // The timeout record still carries the reported delay
                                        // value rather than a fixed timeout length.
                                        CreatePingTimeout(msg.UtcTime, new PingInformation(
                                            TimeSpan.FromMilliseconds(msg.OptionalpingDelay.PingDelay),
                                            new FileSize(msg.OptionalpingSize.PingSize, Unit.octet),
                                            new NetworkAddress(serverName)
                                        ));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        void ResetState()
        {
            // Clears only the server name; callers set or clear the start flag themselves.
            serverName = null;
        }
    }
}
