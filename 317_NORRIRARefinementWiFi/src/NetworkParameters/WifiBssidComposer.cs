namespace NORRIRA.Refinement.WiFi.NetworkParameters
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.WiFi;

    /// <summary>
    /// Handles a <code>Norrira-WiFi-Connection-Info.report</code> and <code>T-Ucis-Wifi-ScanResult.report</code> messages
    /// and maintain the <code><see cref="PseudoMighty.InformationElement.WifiBssid"/></code> status.
    /// </summary>
    /// <remarks>
    /// <para>Produces <see cref="WifiBssid"/> messages.</para>
    /// </remarks>
    /// <copydoc cref="NORRIRA.Refinement.WiFi.WifiBssidComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)] // was Norrira: its messages come from 341's WiFi producer only
    [ComposerDependency(MessageIdentity.NorriraWiFiConnectionInfoReport)]
    [ComposerDependency(MessageIdentity.NorriraWiFiScanResultReport)]
    public class WifiBssidComposer : Shared.WifiBssidComposer
    {
        /// <summary>
        /// Maximum number of items in the list containing the Bssids.
        /// </summary>
        private static readonly int MaxNumberOfItemes;

        /// <summary>
        /// List of used Basis, never has more items than MaxNumberOfItems.
        /// </summary>
        private readonly List<string> bssids;

        /// <summary>
        /// List of Bssids that is used in the current connection that is not in the <see cref="bssids"/> list. 
        /// </summary>
        private readonly List<string> bssidsSinceLastConnection;

        /// <copydoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(
                                                                                               MessageIdentity.
                                                                                                               NorriraWiFiConnectionInfoReport),
                                                                          (ComposerHandler<NorriraWiFiConnectionInfoReport>)
                                                                          this.OnNorriraWiFiConnectionInfoReport),
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(
                                                                                               MessageIdentity.
                                                                                                               NorriraWiFiScanResultReport),
                                                                          (ComposerHandler<NorriraWiFiScanResultReport>)
                                                                          this.OnNorriraWiFiScanResultReport),
                                              this.SharedComposerTask);
        }

        /// <copydoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WifiBssidComposer();
        }

        /// <summary>
        /// Process a <code>Norrira-WiFi-Connection-Info.report</code> message and maintain the
        /// <code><see cref="WifiBssid"/></code> status.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        private void OnNorriraWiFiConnectionInfoReport(NorriraWiFiConnectionInfoReport msg)
        {
            string bssid;
            // The BSSID is used only if the message decodes, the BSSID is non-null and it passes
            // the MAC check. Anything else marks the value out of context.
            if (msg.TryDecodeMessage() && msg.BSSID != null && WifiUtility.IsValidMacAddress(msg.BSSID))
            {
                // Decoded message successfully and BSSID is also valid.
                bssid = WifiUtility.CreateMacAddressString(msg.BSSID);
            }
            else
            {
                // Something wrong with the message contents.
                this.CreateOutOfContext(msg.UtcTime);
                // Both lists stay untouched on failure.
                return;
            }

            // Store the BSSID of the current connection.
            int i = this.bssids.FindIndex(0, s => s == bssid);
            // Index 0 means the BSSID is already first, so nothing moves.
            if (i > 0)
            {
                // Remove current connection.
                this.bssids.RemoveAt(i);
                // Move to front, so the current connection is first in the emitted list.
                this.bssids.Insert(0, bssid);
            }
            else if (i < 0)
            {
                // Only add current connection if it isn't already present.
                this.bssids.Insert(0, bssid);
            }

            // Emitted before the list is rebuilt, so the value still carries the prior entries,
            // with the current connection first.
            this.CreateIfChanged(msg.UtcTime, ReduceCountIfToMany(this.bssids));

            // Clear the list
            this.bssids.Clear();

            // Store the bssid
            if (this.bssidsSinceLastConnection.Contains(bssid))
            {
                // Update recent usage if on this connection allready 
                this.bssidsSinceLastConnection.Remove(bssid);
            }

            // Rebuild with the current connection first, then the BSSIDs seen in scans since the
            // previous connection report, in first-seen order. All other older entries are
            // dropped.
            this.bssids.Insert(0, bssid);
            foreach (string s in this.bssidsSinceLastConnection)
            {
                // Skips duplicates. The current BSSID was removed above and already sits at index
                // 0.
                if (!this.bssids.Contains(s))
                {
                    // There is no size check here, so the list can exceed MaxNumberOfItemes until
                    // the emission trims it.
                    this.bssids.Add(s);
                }
            }

            // Clear for the next connection.
            this.bssidsSinceLastConnection.Clear();
        }

        /// <summary>
        /// Process a <code>T-Ucis-Wifi-ScanResult.report</code> message and maintain the
        /// <code><see cref="WifiBssid"/></code> status.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        private void OnNorriraWiFiScanResultReport(NorriraWiFiScanResultReport msg)
        {
            // Create bssid from the incoming message, verify that decoding is successful and that the state is
            // not Unknown.
            if (!msg.TryDecodeMessage() || msg.ScanState == WiFiScanState.Unknown)
            {
                // Something wrong with the message contents or unknown whether any Bssid is currently used by any SAP.
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.OptionalBSSID == null || !WifiUtility.IsValidMacAddress(msg.OptionalBSSID))
            {
                // No usable BSSID in this scan, so the stored lists stay as they are.
                this.CreateIfChanged(msg.UtcTime, ReduceCountIfToMany(this.bssids));
                return;
            }

            // Store the item if it dosent exists, the list will be used to store the old values.
            string bssid = WifiUtility.CreateMacAddressString(msg.OptionalBSSID);

            // A known BSSID keeps its place, so repeated scans do not reorder the list.
            if (!this.bssids.Contains(bssid))
            {
                // Removes index 1, not 0, so the front entry survives. After a connection report,
                // that entry is the connection BSSID.
                if (this.bssids.Count >= MaxNumberOfItemes)
                {
                    // Remove the oldest
                    this.bssids.RemoveAt(1);
                }

                // Store host bssid
                this.bssids.Add(bssid);
            }

            // Store information about recently seen bssid in this connection.
            if (!this.bssidsSinceLastConnection.Contains(bssid))
            {
                // Kept apart so that the next connection report can rebuild the list from what the
                // scans saw.
                this.bssidsSinceLastConnection.Add(bssid);
            }

            this.CreateIfChanged(msg.UtcTime, ReduceCountIfToMany(this.bssids));
        }

        /// <summary>
        /// Reduce the count if the input list is longer than <code>MaxNumberOfItemes</code>
        /// </summary>
        /// <param name="items">List of items that will be reduced.</param>
        /// <returns>The "same" list with maximum <code>MaxNumberOfItems</code>.</returns>
        private static IEnumerable<string> ReduceCountIfToMany(List<string> items)
        {
            // Keeps the first MaxNumberOfItemes entries, so the front entry is never the one cut.
            if (items.Count > MaxNumberOfItemes)
            {
                // Have to many items
                var newList = new List<string>();
                for (int i = 0; i < MaxNumberOfItemes; i++)
                {
                    newList.Add(items[i]);
                }

                return newList;
            }

            // Within the limit the same list instance is returned, not a copy.
            return items;
        }

        /// <summary>
        /// Static constructor for <see cref="WifiBssidComposer"/>.
        /// </summary>
        static WifiBssidComposer()
        {
            // Slot count of the WifiBssid dimension with both bounds inclusive, for example
            // indices 0 to 4 give 4 - 0 + 1 = 5 items.
            MaxNumberOfItemes = InformationElementDimensionIdentity.WifiBssid.MaxIndex()
                                - InformationElementDimensionIdentity.WifiBssid.MinIndex() + 1;
        }

        /// <copydoc />
        public WifiBssidComposer()
        {
            // Both lists start empty for each instance, and OnCreateDefault gives a fresh one.
            this.bssids = new List<string>();
            this.bssidsSinceLastConnection = new List<string>();
        }
    }
}
