/*
 * Shows the firmware download window. It lists detected ACM devices by serial number and reads
 * each one's installed firmware version, unpacks a chosen password-protected firmware archive next
 * to itself, and then flashes the extracted file to every checked device on a worker thread.
 * firmwareFileName is written only by DecompressFirmwareFile and read by StartDownload_Click, so a
 * download needs a successful extraction first. The worker and the UI share forceStopNext for a
 * graceful stop, and btnReinitAll.Enabled serves as the idle flag: it is false only between the
 * worker's start and end UI updates, and StopDownload_Click and FensaRixForm_FormClosing both test
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using NORRIRA.AcuR2Api;
using NORRIRA.Configuration;

namespace FensaRix
{
    /// <summary>
    ///     Firmware Update Form.
    /// </summary>
    public partial class FensaRixForm : Form
    {
        #region Fields

        /// <summary>
        ///     Thread to download firmware.
        /// </summary>
        private Thread threadDownloadFile;

        /// <summary>
        ///     Force stop next immediately.
        /// </summary>
        private volatile bool forceStopNext;

        /// <summary>
        ///     Dictionary of Serial Number and Firmware Version.
        /// </summary>
        private readonly Dictionary<string, string> serialNumberFirmwareVersion = new Dictionary<string, string>();

        /// <summary>
        /// Chooses the branch taken in GetFirmwareVersion. Nothing in this class assigns it after
        /// initialisation, so the synchronous branch, which stores versions in
        /// serialNumberFirmwareVersion, is the one used.
        /// </summary>
        private bool isSynchronous = true;

        /// <summary>
        ///     Path of the extracted firmware file.
        /// </summary>
        private string firmwareFileName = string.Empty;
        #endregion


        /// <summary>
        ///     Initializes a new instance of the <see cref="FensaRixForm" /> class.
        /// </summary>
        public FensaRixForm()
        {
            // InitializeComponent must run first, since InitDevice fills and enables controls that
            // it creates. Device detection and version queries therefore run on the UI thread
            // before the form is shown.
            InitializeComponent();
            InitDevice();
        }

        #region Private_Methods

        /// <summary>
        ///     Clear and initialize acm devices.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId =
            "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon,System.Windows.Forms.MessageBoxDefaultButton)")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId =
            "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon,System.Windows.Forms.MessageBoxDefaultButton,System.Windows.Forms.MessageBoxOptions)")]
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification =
            "Using MsgBox which caters for displaying exceptions to the user")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "Using the Windows help file")]
        private void InitDevice()
        {
            // Everything is cleared so that Reinit rebuilds the list from scratch instead of
            // appending duplicate serial numbers to the existing entries.
            lstAcmDevices.Items.Clear();
            lstOutput.Items.Clear();
            serialNumberFirmwareVersion.Clear();

            var acmDevices = AcmDevice.DetectAvailableDevices();

            if (acmDevices.Count > 0)
            {
                for (var i = 0; i < acmDevices.Count; i++)
                {
                    var serialNumber = acmDevices[i].SerialNumber;
                    // A device that reports a null or empty serial number is neither listed nor
                    // queried, because every later step addresses a device by its serial number.
                    if (!string.IsNullOrEmpty(serialNumber))
                    {
                        // Each device is added already checked, so by default a download targets
                        // every detected device.
                        lstAcmDevices.Items.Add(serialNumber, true);
                        GetFirmwareVersion(serialNumber);
                    }
                }

                // Controls are enabled whenever at least one device was detected, even if none had
                // a usable serial number. In that case the list is empty and StartDownload_Click
                // reports that no device is selected.
                grpFirmware.Enabled = true;
                lstAcmDevices.Enabled = true;
                btnStartDownload.Enabled = true;
            }
            else
            {
                grpFirmware.Enabled = false;
                lstAcmDevices.Enabled = false;
                btnStartDownload.Enabled = false;
            }

            // Re-enabling Reinit marks the form as idle, which the close and stop handlers rely
            // on.
            btnReinitAll.Enabled = true;

            btnStopDownload.Enabled = false;

            chkStopForce.Checked = false;
            chkStopForce.Enabled = false;
        }

        /// <summary>
        ///     Update Output list box.
        /// </summary>
        private void UpdateOutput(string serialNumber, string msg)
        {
            // Called from both the UI thread and the download thread. Invoke runs the add on the
            // UI thread and blocks the caller until it is done, so messages appear in the order
            // they were sent.
            if (lstOutput.InvokeRequired)
            {
                MethodInvoker addValueCall = () => { lstOutput.Items.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: {1}", serialNumber, msg)); };

                lstOutput.Invoke(addValueCall);
            }
            else
            {
                lstOutput.Items.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: {1}", serialNumber, msg));
            }
        }

        /// <summary>
        ///     form should not be closed with cross button when downloading.
        /// </summary>
        private void FensaRixForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btnReinitAll is disabled only while the download thread runs, so any attempt to
            // close the window during a download is cancelled.
            if (!btnReinitAll.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        ///     Firmware Browse Click.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId =
            "System.Windows.Forms.OpenFileDialog.set_Filter(System.String)", Justification = "Files that type of hex or s19")]
        private void FirmwareBrowse_Click(object sender, EventArgs e)
        {
            using (var open = new OpenFileDialog())
            {
                open.InitialDirectory = FileLocator.Instance.AcuFirmwareTrueUpdate;
                open.Filter = Properties.Resources.FileDialogSelectFirmwareFileFilter;
                open.Title = Properties.Resources.FileDialogSelectFirmwareFile;
                open.Multiselect = false;

                if (open.ShowDialog() == DialogResult.OK)
                {
                    txtFirmwareFilename.Text = open.FileName;
                    // Extraction runs as soon as a file is picked. On success, firmwareFileName
                    // and the text box hold the path of the extracted firmware, not the archive
                    // the user selected.
                    DecompressFirmwareFile();
                }
            }
        }

        /// <summary>
        ///     Start Download firmware file.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification =
            "Using MsgBox which caters for displaying exceptions to the user")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "Using the Windows help file")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId =
            "System.Windows.Forms.MessageBox.Show(System.String,System.String,System.Windows.Forms.MessageBoxButtons,System.Windows.Forms.MessageBoxIcon,System.Windows.Forms.MessageBoxDefaultButton,System.Windows.Forms.MessageBoxOptions)")]
        private void StartDownload_Click(object sender, EventArgs e)
        {
            if (lstAcmDevices.CheckedItems.Count > 0)
            {
                // The download uses the path from the last successful extraction, not the text box
                // contents, so a path typed by hand is not used.
                var firmwareFilePath = firmwareFileName;

                // Checking again here catches an extracted file that was deleted after extraction.
                if (string.IsNullOrEmpty(firmwareFilePath) || !File.Exists(firmwareFilePath))
                {
                    MessageBox.Show(Properties.Resources.MessageBoxShowSelectFirmwareFileRequest, Properties.Resources.MessageBoxShowError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                else
                {
                    if (MessageBox.Show(Properties.Resources.MessageBoxShowReconfirmFirmwareDownload, Properties.Resources.MessageBoxShowDownloadFirmware, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        // The start button is disabled while a download runs, so a live previous
                        // worker is not expected here; if one exists, it is aborted and replaced.
                        if (threadDownloadFile != null)
                        {
                            if (threadDownloadFile.IsAlive)
                            {
                                threadDownloadFile.Abort();
                            }

                            threadDownloadFile = null;
                        }

                        threadDownloadFile = new Thread(StartDownloadThread)
                        {
                            Name = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Download Firmware")
                        };

                        // The path is passed as the thread's object argument, and
                        // StartDownloadThread converts it back with ToString.
                        threadDownloadFile.Start(firmwareFilePath);
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.MessageBoxShowSelectNoDeviceSelected, Properties.Resources.MessageBoxShowError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        ///     Stop Download.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification =
            "Using MsgBox which caters for displaying exceptions to the user")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "Using the Windows help file")]
        private void StopDownload_Click(object sender, EventArgs e)
        {
            // Acts only while a download is running, which the disabled Reinit button indicates.
            if (!btnReinitAll.Enabled)
            {
                MethodInvoker addValueCall = () =>
                {
                    // Disable Stop
                    btnStopDownload.Enabled = false;
                    chkStopForce.Enabled = false;
                };
                // This handler already runs on the UI thread, so Invoke executes the delegate
                // inline before the stop is requested.
                Invoke(addValueCall);

                if (threadDownloadFile != null)
                {
                    // With Force checked, the worker is aborted at once but still runs its finally
                    // block, which restores the controls and optionally resets the devices.
                    // Otherwise, forceStopNext lets the current device finish and skips the rest.
                    if (chkStopForce.Checked)
                    {
                        threadDownloadFile.Abort();
                    }
                    else
                    {
                        forceStopNext = true;
                    }
                }
            }
        }

        /// <summary>
        ///     Reinit devices.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification =
            "Using MsgBox which caters for displaying exceptions to the user")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "Using the Windows help file")]
        private void ReinitAll_Click(object sender, EventArgs e)
        {
            InitDevice();
        }

        /// <summary>
        ///     Download firmware thread.
        /// </summary>
        private void StartDownloadThread(object filepath)
        {
            var threadCompleted = false;

            try
            {
                // Cleared at the start of every run, because the finally block below leaves it
                // true after each run; otherwise a new run would stop after its first device.
                forceStopNext = false;

                MethodInvoker updateLoading = () =>
                {
                    lstAcmDevices.Enabled = false;
                    grpFirmware.Enabled = false;
                    btnStartDownload.Enabled = false;
                    btnStopDownload.Enabled = true;
                    chkStopForce.Checked = false;
                    chkStopForce.Enabled = true;
                    btnReinitAll.Enabled = false;

                    UpdateOutput(string.Empty, string.Format(System.Globalization.CultureInfo.InvariantCulture, "Start: Date[{0:dd/MM/yyyy hh:mm:ss.fff}]", DateTime.Now));
                };

                // Invoke blocks until the controls are in the busy state, so Stop is available and
                // the device list is locked before the first download begins.
                Invoke(updateLoading);

                // The checked list is read from this thread. The list was disabled just above, so
                // its checked items cannot change during the run.
                foreach (string serialNumber in lstAcmDevices.CheckedItems)
                {
                    UpdateOutput(serialNumber, "Start download firmware...");
                    // Each device gets its own downloader, which is disposed before the next
                    // device starts.
                    using (var acmSrecFlashDownloader = new AcmSrecFlashDownloader(serialNumber))
                    {
                        // A failed download is logged and the loop moves on to the next device;
                        // only a stop request ends the loop early.
                        if (acmSrecFlashDownloader.FirmwareDownload(filepath.ToString()))
                        {
                            UpdateOutput(serialNumber, string.Format(
                                System.Globalization.CultureInfo.InvariantCulture, "Complete download firmware file \"{0}\"",
                                filepath));
                        }
                        else
                        {
                            UpdateOutput(serialNumber, string.Format(
                                System.Globalization.CultureInfo.InvariantCulture, "Failed download firmware file \"{0}\"",
                                filepath));
                            threadCompleted = true;
                        }
                        // An empty serial number and empty message add a line containing only ":
                        // ", which separates the output of one device from the next.
                        UpdateOutput(string.Empty, string.Empty);
                    }

                    // The stop flag is tested only after a device completes, so a graceful stop
                    // does not interrupt a download in progress.
                    if (forceStopNext)
                    {
                        UpdateOutput(serialNumber, "Force stop download.");
                        break;
                    }
                }
            }
            finally
            {
                // Left true after every run, finished or stopped; the next StartDownloadThread
                // clears it before its loop.
                forceStopNext = true;

                // The completion work runs on the UI thread, so the device resets and the
                // two-second wait below keep the window unresponsive until they finish.
                MethodInvoker updateComplete = () =>
                {
                    // Reset ACU if requested
                    if (autoReset.Checked)
                    {
                        UpdateOutput(string.Empty, "Restarting ACU Devices...");

                        // Every checked device is reset, including ones that failed or were
                        // skipped after a stop.
                        foreach (string serialNumber in lstAcmDevices.CheckedItems)
                        {
                            using (var acmDevice = new AcmDevice(serialNumber))
                            {
                                // Open
                                if (acmDevice.OpenDevice())
                                {
                                    // Reset
                                    acmDevice.ResetDevice();
                                }

                                // Close the device if it is still open.
                                if (acmDevice.IsOpen)
                                {
                                    // Closing only a device that is still open also covers a
                                    // device whose open failed.
                                    acmDevice.CloseDevice();
                                }
                            }
                        }

                        // Wait 2 seconds
                        SpinWait.SpinUntil(() => false, 2000);
                        UpdateOutput(string.Empty, "Completed restarting ACU Devices.");
                    }
                    else
                    {
                        UpdateOutput(string.Empty, "It is advisable to restart ACU Devices...");
                    }
                    // Enable firmware
                    lstAcmDevices.Enabled = true;
                    grpFirmware.Enabled = true;
                    btnStartDownload.Enabled = true;
                    btnStopDownload.Enabled = false;
                    chkStopForce.Checked = false;
                    chkStopForce.Enabled = false;
                    btnReinitAll.Enabled = true;

                    UpdateOutput(string.Empty, string.Format(System.Globalization.CultureInfo.InvariantCulture, "End: Date[{0:dd/MM/yyyy hh:mm:ss.fff}]", DateTime.Now));
                };

                // Because this runs in finally, the controls are restored even when the worker is
                // aborted by a forced stop or the loop throws.
                Invoke(updateComplete);
            }
        }

        /// <summary>
        ///     Decompress firmware file.
        /// </summary>
        private void DecompressFirmwareFile()
        {
            // Reads the path that FirmwareBrowse_Click has just placed in the text box.
            var firmwareFilePath = txtFirmwareFilename.Text;
            if (string.IsNullOrEmpty(firmwareFilePath) || !File.Exists(firmwareFilePath))
            {
                MessageBox.Show(Properties.Resources.MessageBoxShowSelectFirmwareFileRequest, Properties.Resources.MessageBoxShowError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            var firmwareFile = new FileInfo(firmwareFilePath);
            // The version is the part of the file name after the last underscore and before the
            // last dot. For ACU_2.14.acuR2, Substring gives 2.14.acuR2 and Remove gives 2.14. With
            // no underscore, LastIndexOf returns -1 and the whole name is kept. With no dot after
            // the underscore, Remove receives -1 and throws ArgumentOutOfRangeException.
            var firmwareVersion = firmwareFile.Name.Substring(firmwareFile.Name.LastIndexOf("_", StringComparison.OrdinalIgnoreCase) + 1);
            firmwareVersion = firmwareVersion.Remove(firmwareVersion.LastIndexOf(".", StringComparison.OrdinalIgnoreCase));

            // Built the same way Program builds the password when compressing, from the version in
            // the file name. If the archive is renamed so its version part changes, extraction
            // fails with a bad password.
            var password = "FirmwareVersion" + firmwareVersion;

            var tempFileName = string.Empty;
            // A file that is not a zip archive is rejected, and both the text box and
            // firmwareFileName are cleared, so a download cannot start with it.
            if (!ZipFile.IsZipFile(firmwareFilePath))
            {
                MessageBox.Show(Properties.Resources.DotNetZipExtractionError, Properties.Resources.MessageBoxShowError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                txtFirmwareFilename.Text = string.Empty;
                firmwareFileName = txtFirmwareFilename.Text;
                return;
            }

            using (var firmwareZip = ZipFile.Read(firmwareFilePath))
            {
                // The first entry's name is taken as the firmware file to download, although every
                // entry is extracted.
                tempFileName = firmwareZip.EntryFileNames.ElementAt(0);

                foreach (var zip in firmwareZip)
                {
                    try
                    {
                        // Entries are written beside the archive and replace existing files of the
                        // same name without prompting.
                        zip.ExtractWithPassword(firmwareFile.DirectoryName, ExtractExistingFileAction.OverwriteSilently,
                            password);
                    }
                    catch (BadPasswordException)
                    {
                        // A wrong password clears the selection; entries extracted before the
                        // failing one stay on disk.
                        txtFirmwareFilename.Text = string.Empty;
                        MessageBox.Show(Properties.Resources.DotNetZipExtractionPasswordError, Properties.Resources.MessageBoxShowError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        firmwareFileName = txtFirmwareFilename.Text;
                        return;
                    }
                }
            }

            // Confirms that the first entry now exists beside the archive before accepting it.
            if (string.IsNullOrEmpty(firmwareFile.DirectoryName + Properties.Resources.DirectoryBackSlash + tempFileName) || !File.Exists(firmwareFile.DirectoryName + Properties.Resources.DirectoryBackSlash + tempFileName))
            {
                MessageBox.Show(Properties.Resources.DotNetZipExtractionError, Properties.Resources.MessageBoxShowError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                txtFirmwareFilename.Text = string.Empty;
                firmwareFileName = txtFirmwareFilename.Text;
            }
            else
            {
                UpdateOutput(string.Empty, string.Format(System.Globalization.CultureInfo.InvariantCulture, "Start: Date[{0:dd/MM/yyyy hh:mm:ss.fff}]", DateTime.Now));
                UpdateOutput(string.Empty, string.Format(System.Globalization.CultureInfo.InvariantCulture, "Successfully Extracted Firmware Version: [{0}]", firmwareVersion));
                UpdateOutput(string.Empty, string.Empty);

                // From here on, the text box and firmwareFileName both point at the extracted
                // file, which StartDownload_Click hands to the download thread.
                txtFirmwareFilename.Text = firmwareFile.DirectoryName + Properties.Resources.DirectoryBackSlash + tempFileName;
                firmwareFileName = txtFirmwareFilename.Text;
            }
        }

        /// <summary>
        ///     Get firmware version from Acm.
        /// </summary>
        /// <param name="serialNumber">Serial Number of the Device</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate parameter of public methods", MessageId = "0",
            Justification = "Validated Object")]
        private void GetFirmwareVersion(string serialNumber)
        {
            // Opens a separate connection for each query and disposes it afterwards, so nothing
            // stays open between InitDevice and a later download.
            using (var acmDevice = new AcmDevice(serialNumber))
            {
                if (acmDevice.OpenDevice())
                {
                    if (isSynchronous)
                    {
                        // Sync
                        var firmwareVersion = acmDevice.RequestFirmwareVersionSynchronously().ToString();
                        // The indexer overwrites any earlier entry for the same serial number
                        // instead of throwing on a duplicate.
                        serialNumberFirmwareVersion[serialNumber] = firmwareVersion;

                        UpdateOutput(acmDevice.SerialNumber, string.Format(System.Globalization.CultureInfo.InvariantCulture, "Installed Firmware Version: [{0}]", firmwareVersion));
                    }
                    else
                    {
                        //Async
                        UpdateOutput(acmDevice.SerialNumber, string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} - {1}", "FirmwareVersion", acmDevice.RequestFirmwareVersion()));
                    }
                }
                else
                {
                    // A device that cannot be opened is only logged; it stays in the list and
                    // stays checked.
                    UpdateOutput(acmDevice.SerialNumber, string.Format(
                        System.Globalization.CultureInfo.InvariantCulture, "Failed to connect device - {0}", acmDevice.SerialNumber));
                }

                // CloseDevice is called whether or not the open succeeded.
                acmDevice.CloseDevice();
            }
        }

        #endregion
    }
}
