/*
 * Polls the WiFi API on a timer and sends one connection-info frame followed by one frame per scan
 * result. Activation subscribes the tick handler, applies the scan interval from settings and
 * listens for settings saves, so that a changed interval takes effect. Deactivation and disposal
 * undo these steps. A lock-guarded flag keeps overlapping ticks from running two scans at once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Timers;

using NORRIRA.Equipment.WiFi.Frames;
using NORRIRA.Equipment.WiFi.Settings;

namespace NORRIRA.Equipment.WiFi.MessageModules
{
    internal class ScanResult : MessageModuleBase
    {
        private IWiFiApi api;
        private Timer timer;
        private WiFiSettings settings;
        private readonly object elapsedLock = new object();
        private bool isScanning;

        internal ScanResult(IWiFiApi api, WiFiSettings settings)
        {
            this.api = api;
            timer = new Timer();
            this.settings = settings;
        }

        protected override bool OnActivationStateChanged(bool active)
        {
            if (active)
            {
                timer.Elapsed += OnTimerOnElapsed;
                timer.Interval = settings.ScanInterval;
                timer.Start();
                settings.SettingsSaving += OnSettingsSaving;
            }
            else
            {
                timer.Elapsed -= OnTimerOnElapsed;
                timer.Stop();
                settings.SettingsSaving -= OnSettingsSaving;
            }

            // Always reports a change, so the base class always flips IsActivated.
            return true;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (timer != null)
                {
                    timer.Stop();
                    timer.Elapsed -= OnTimerOnElapsed;
                    timer.Dispose();
                    timer = null;
                }
                api = null;
                if (settings != null)
                {
                    settings.SettingsSaving -= OnSettingsSaving;
                    settings = null;
                }
            }
            base.OnDispose(disposing);
        }

        private void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            if (timer != null)
            {
                // Reapplies ScanInterval when settings are saved; the cancel flag of the event is
                // not inspected.
                timer.Interval = settings.ScanInterval;
            }
        }

        private void OnTimerOnElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
        {
            bool start = false;

            // System.Timers.Timer raises Elapsed on pool threads, so a tick can arrive while the
            // previous scan is still running; that tick is then skipped.
            lock (elapsedLock)
            {
                if (!isScanning)
                {
                    isScanning = true;
                    start = true;
                }
            }

            if (start)
            {
                try
                {
                    List<WiFiScanResult> results = api.GetSnapshot().ToList();
                    WiFiConnectionInfo info = api.GetConnectInfo();

                    // The connection frame goes out only when the snapshot has at least one result
                    // and connection info exists, and always ahead of the scan frames.
                    if (results.Any() && info != null)
                    {
                        SendFrame(new WiFiConnectionInfoReportFrame(info.Ssid, info.Bssid, info.NetworkId, info.IpAddress, info.MacAddress, info.LinkSpeed));
                    }
                    foreach (WiFiScanResult result in results)
                    {
                        SendFrame(new WiFiScanResultReportFrame(result));
                    }

                    lock (elapsedLock)
                    {
                        isScanning = false;
                    }
                }

                catch (Win32Exception)
                {
                    // A Win32Exception from the API stops the timer and drops both handlers, so no
                    // more scans are sent.
                    timer.Elapsed -= OnTimerOnElapsed;
                    timer.Stop();
                    settings.SettingsSaving -= OnSettingsSaving;
                }
                finally
                {
                    // This runs after any exception as well, so the flag cannot stay set.
                    lock (elapsedLock)
                    {
                        isScanning = false;
                    }
                }
            }
        }
    }
}
