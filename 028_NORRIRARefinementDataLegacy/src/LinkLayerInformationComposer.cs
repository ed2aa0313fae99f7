/*
 * Derives link-layer traffic figures and the local IPv4 address from decoded RAS, NDIS and
 * application reports. LinkLayerInformationComposer keeps a session flag that a connect or start
 * action raises. While the flag is raised, RAS and NDIS reports emit bytes received and sent and
 * downlink and uplink throughput. A disconnect or stop action goes through Clear, which lowers the
 * flag and emits out-of-context markers for all four. LocalIPAddressComposer keeps no state:
 * application reports supply addresses, and a disconnect or stop action closes the value out.
 */
using System;
using System.Workflow.ComponentModel;

using Microsoft.Practices.Unity;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data.Legacy 
{
    /// <summary>
    /// Traffic arrives through two report kinds, but a single sessionActive flag gates both. A RAS
    /// connect therefore also opens NDIS reporting, and an NDIS start also opens RAS reporting.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)12288)]
    [ComposerDependency((MessageIdentity)416)]
    [ComposerDependency((MessageIdentity)417)]
    [ComposerDependency((MessageIdentity)437)]
    [ComposerDependency((MessageIdentity)439)]
    public class LinkLayerInformationComposer : NORRIRA.InformationElement.LinkLayerInformationComposer
    {
		// LLComposer variables
		bool sessionActive;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RasReport>(
                    msg => msg.IsMessage(RasReport.MessageId),
                    OnRasReport),

                ComposerTaskBuilder.Receive<NdisReport>(
                    msg => msg.IsMessage(NdisReport.MessageId),
                    OnNdisReport),

                ComposerTaskBuilder.Receive<RasActionReport>(
                    msg => msg.IsMessage(RasActionReport.MessageId),
                    OnRasActionReport),

                ComposerTaskBuilder.Receive<NdisActionReport>(
                    msg => msg.IsMessage(NdisActionReport.MessageId),
                    OnNdisActionReport));
		}

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new LinkLayerInformationComposer(); }

		// RasReport and NdisReport
		private void OnRasReport(RasReport msg)
		{
            // Decoding is tried before the flag test, so reports outside a session are still
            // decoded, then emit nothing.
            if (!msg.TryDecodeMessage() || !sessionActive)
                return;

            // Byte fields become byte sizes and throughput fields become kbps values. Absent
            // fields are skipped one at a time.
            if (null != msg.OptionalrasBytesReceived)
                CreateReceived(msg.UtcTime, new FileSize(msg.OptionalrasBytesReceived.RasBytesReceived, Unit.Byte));

            if (null != msg.OptionalrasBytesSent)
                CreateSent(msg.UtcTime, new FileSize(msg.OptionalrasBytesSent.RasBytesSent, Unit.Byte));

            if (null != msg.OptionalrasCurrentThroughputDl)
                CreateThroughputDownlink(msg.UtcTime, new Throughput(msg.OptionalrasCurrentThroughputDl.RasCurrentThroughputDl, Unit.kbps));

            if (null != msg.OptionalrasCurrentThroughputUl)
                CreateThroughputUplink(msg.UtcTime, new Throughput(msg.OptionalrasCurrentThroughputUl.RasCurrentThroughputUl, Unit.kbps));
        }

		private void OnNdisReport(NdisReport msg) 
		{
			// This reads the same optional field names as OnRasReport, so both report kinds yield
			// the same four measurements in the same units.
			if (msg.TryDecodeMessage() && sessionActive)
			{
				if (null != msg.OptionalrasBytesReceived)
					CreateReceived(msg.UtcTime, new FileSize(msg.OptionalrasBytesReceived.RasBytesReceived, Unit.Byte));

				if (null != msg.OptionalrasBytesSent)
					CreateSent(msg.UtcTime, new FileSize(msg.OptionalrasBytesSent.RasBytesSent, Unit.Byte));

				if (null != msg.OptionalrasCurrentThroughputDl)
					CreateThroughputDownlink(msg.UtcTime, new Throughput(msg.OptionalrasCurrentThroughputDl.RasCurrentThroughputDl, Unit.kbps));

				if (null != msg.OptionalrasCurrentThroughputUl)
					CreateThroughputUplink(msg.UtcTime, new Throughput(msg.OptionalrasCurrentThroughputUl.RasCurrentThroughputUl, Unit.kbps));
			}
		}

        private void OnRasActionReport(RasActionReport msg)
        {
            // With no braces, the else binds to the inner if, so the disconnect test runs only
            // after a successful decode with an action present. Actions other than connect and
            // disconnect change nothing.
            if (msg.TryDecodeMessage() && null != msg.OptionalrasAction)
                if (msg.OptionalrasAction.RasAction == RasActionReport.RAS_ACTION.NORRIRA_CONNECT)
                    sessionActive = true;
                else if (msg.OptionalrasAction.RasAction == RasActionReport.RAS_ACTION.NORRIRA_DISCONNECT)
                    Clear(msg.UtcTime);
        }

        private void OnNdisActionReport(NdisActionReport msg)
        {
	        // This follows the same pattern as OnRasActionReport, using start and stop. A repeated
	        // start while already active has no further effect.
	        if (msg.TryDecodeMessage() && null != msg.OptionalndisAction)
		        if (msg.OptionalndisAction.NdisAction == NdisActionReport.NDIS_ACTION.NORRIRA_START)
			        sessionActive = true;
		        else if (msg.OptionalndisAction.NdisAction == NdisActionReport.NDIS_ACTION.NORRIRA_STOP)
			        Clear(msg.UtcTime);
        }

        /// <summary>
        /// Clear runs on any disconnect or stop, whether or not a session was active, so a second
        /// stop in a row emits the four markers again.
        /// </summary>
        private void Clear(UtcTime time)
        {
            // The flag is lowered first, so later traffic reports are dropped until the next
            // connect or start.
            sessionActive = false;

            CreateReceivedOutOfContext(time);
            CreateSentOutOfContext(time);
            CreateThroughputDownlinkOutOfContext(time);
            CreateThroughputUplinkOutOfContext(time);
        }
    }

    //===================================================================================================================================================
    //
    [ComposerProducerIdentity((ProducerIdentity)12288)]
    [ComposerDependency((MessageIdentity)418)]
    [ComposerDependency((MessageIdentity)417)]
    [ComposerDependency((MessageIdentity)439)]
    public class LocalIPAddressComposer : NORRIRA.InformationElement.LocalIPAddressComposer
    {
        /// <summary>
        /// There is no connect or start handling here. Addresses come from any decoded application
        /// report, with no session gate.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
	            ComposerTaskBuilder.Receive<ApplicationReport>(
		            msg => msg.IsMessage(ApplicationReport.MessageId),
		            OnApplicationReport),
				
                ComposerTaskBuilder.Receive<RasActionReport>(
                    msg => msg.IsMessage(RasActionReport.MessageId),
                    OnRasActionReport),
				
                ComposerTaskBuilder.Receive<NdisActionReport>(
                    msg => msg.IsMessage(NdisActionReport.MessageId),
                    OnNdisActionReport));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new LocalIPAddressComposer(); }

        // Ev.ApplicationReport
        private void OnApplicationReport(ApplicationReport msg)
        {
	        if (msg.TryDecodeMessage())
	        {   // collect IP data field from the message
				if (null != msg.OptionalipAddressV4)
				{
					// Bytes are stored in field order b1 to b4, and IPAddress reads a four-byte
					// array as IPv4 with b1 first, so 10, 0, 0, 1 gives 10.0.0.1.
					byte[] addressBytes = new byte[4];

					addressBytes[0] = msg.OptionalipAddressV4.b1;
					addressBytes[1] = msg.OptionalipAddressV4.b2;
					addressBytes[2] = msg.OptionalipAddressV4.b3;
					addressBytes[3] = msg.OptionalipAddressV4.b4;

					// CreateIfChanged receives a list, which here always holds just this one
					// address.
					System.Collections.Generic.List<NetworkAddress> collectedIPs = new System.Collections.Generic.List<NetworkAddress>();
					collectedIPs.Add(new NetworkAddress(new System.Net.IPAddress(addressBytes)));

					CreateIfChanged(msg.UtcTime, collectedIPs);
				}
			}
		}

		private void OnRasActionReport(RasActionReport msg)
		{
			// Connect actions are ignored here; only a disconnect closes out the address.
			if (msg.TryDecodeMessage() && null != msg.OptionalrasAction)
				if (msg.OptionalrasAction.RasAction == RasActionReport.RAS_ACTION.NORRIRA_DISCONNECT)
					Clear(msg.UtcTime);
		}

		private void OnNdisActionReport(NdisActionReport msg)
		{
			if ((msg.TryDecodeMessage()) && (null != msg.OptionalndisAction))
			{
				if (msg.OptionalndisAction.NdisAction == NdisActionReport.NDIS_ACTION.NORRIRA_STOP)
					Clear(msg.UtcTime);
			}
		}

        /// <summary>
        /// Both the RAS disconnect and NDIS stop paths call this, so they close the address in the
        /// same way.
        /// </summary>
        private void Clear(UtcTime time)
        {
            CreateOutOfContext(time);
        }
    }
}
