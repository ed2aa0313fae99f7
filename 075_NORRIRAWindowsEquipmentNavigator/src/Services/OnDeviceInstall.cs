/*
 * Installs and checks the on-device server apps on an Android device over ADB. InstallAsync reads
 * the configured install files for this device model, filtered by the server major version already
 * on the device. GetFilesToInstall then picks files that are newer locally than on the device,
 * adds their dependencies, and asks the user whether to add obsolete apps. InternalInstallAsync
 * then pushes each file on a worker thread, reporting progress. CheckForMissingApks compares the
 * same configured files against the package list, which GetPackagesOnTheDevice fetches once and
 * caches. IsValidForInstall records in a shared flag whether a local update file was found, and
 * InstallAsync reads that flag when nothing needs installing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.NavigatorCommon.Configuration;
using NORRIRA.Windows.EquipmentNavigatorModule.Properties;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    using Resources = NORRIRA.Windows.EquipmentNavigatorModule.Properties.Resources;

    internal partial class OnDeviceInstall
    {
        /// <summary>
        /// File names passed to the channel descriptor's version lookup; only the second-generation
        /// server name is read in this code, to choose the major version.
        /// </summary>
        private const string OnDeviceServerVersion1 = "OnDeviceServer.apk";
        private const string OnDeviceServerVersion2 = "OnDevice2Server.apk";
        private const string LicenseManager = "LicenseManager.apk";

        /// <summary>
        /// True only while InstallAsync runs; it is cleared in its finally block, so it is reset
        /// even when an exception is caught.
        /// </summary>
        private bool installationInProgress;
        /// <summary>
        /// Set by IsValidForInstall for each file it checks, so after filtering it reflects only
        /// the last file that reached the local-version check.
        /// </summary>
        private bool odmFileFoundInUpdateDirectory;

        /// <summary>
        /// Cache of raw "pm list packages" output lines, filled on first use by
        /// GetPackagesOnTheDevice and reused afterward by this code.
        /// </summary>
        private IEnumerable<string> packagesOnTheDevice;

        private readonly EquipmentDescriptor descriptor;
        private readonly IAdbWrapper adbWrapper;

        internal bool InstallationInProgress
        {
            get { return this.installationInProgress; }
        }

        /// <summary>
        /// A device counts as capable when a descriptor exists and it carries a non-empty Android
        /// serial number, which every ADB call here needs.
        /// </summary>
        internal bool IsOnDeviceCapable()
        {
            return this.descriptor != null && !String.IsNullOrEmpty(this.descriptor.AndroidSerialNumber);
        }

        /// <summary>
        /// Returns success only when files were chosen and every one installed without error. All
        /// other paths return false with the collected messages, and a caught exception is only
        /// traced, so its result text may be empty.
        /// </summary>
        internal async Task<OnDeviceInstallResult> InstallAsync(IProgress<ProgressReport> progress)
        {
            this.installationInProgress = true;

            progress.Report(new ProgressReport(Resources.OnDeviceInstallInstallAsyncInitializingText));
            StringBuilder errors = new StringBuilder();

            try
            {
                // The APK retrieval check runs on a worker thread and is awaited before any local
                // or installed version is read.
                await Task.Run(() => ApkTrueUpdate.CheckPerformApkRetrieval());
                BaseOnDeviceChannelDescriptor odmChannelDescriptor = null;
                // Same test as IsOnDeviceCapable; without a serial there is no channel descriptor,
                // and the major version falls back to 2.
                if (this.descriptor != null && !String.IsNullOrEmpty(this.descriptor.AndroidSerialNumber))
                {
                    odmChannelDescriptor = this.descriptor.ChannelDescriptors.OfType<BaseOnDeviceChannelDescriptor>().FirstOrDefault();
                }
                int odmMajorVersion = GetOdmServerMajorVersionToInstall(odmChannelDescriptor);

                // Materialized once because the lazy query would otherwise rebuild the
                // configuration section on each enumeration.
                List<OdmInstallElement> deviceFiles = GetDeviceConfigurations(odmMajorVersion).ToList();
                if (deviceFiles.Any())
                {
                    IReadOnlyCollection<string> filesToInstall = this.GetFilesToInstall(deviceFiles, odmChannelDescriptor);
                    if (filesToInstall.Any())
                    {
                        string error = await this.InternalInstallAsync(progress, filesToInstall, odmMajorVersion);
                        if (String.IsNullOrEmpty(error))
                        {

                            return new OnDeviceInstallResult(true, errors.ToString());
                        }

                        errors.AppendLine(error);
                    }
                    else
                    {
                        // An empty selection can mean either that a local update file existed but
                        // was not newer, or that no local file passed the check; the flag set by
                        // IsValidForInstall picks the message.
                        errors.AppendLine(this.odmFileFoundInUpdateDirectory
                        ? Resources.OnDeviceInstallOdmFileWasFoundInUpdateDirectory
                        : Resources.OnDeviceInstallOdmFileAlreadyUpToDate);
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Connectivity,
                    TraceEventType.Information,
                    $"<OnDeviceInstaller> InstallAsync file not found in odmconfiguration");
                    errors.AppendLine(Resources.OnDeviceInstallNoOdmFileFound);
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Connectivity,
                    TraceEventType.Error,
                    $"<OnDeviceInstaller> InstallAsync error={ex.ToString()}");
            }
            finally
            {
               this.installationInProgress = false;
            }

            return new OnDeviceInstallResult(false, errors.ToString());
        }

        /// <summary>
        /// Returns configured files whose package name is not in the device's package list. If any
        /// are missing, it also flags the descriptor with extended information so the condition is
        /// visible elsewhere.
        /// </summary>
        internal IReadOnlyCollection<OdmInstallElement> CheckForMissingApks()
        {
            List<OdmInstallElement> missingApks;
            var installedPackages = this.GetInstalledPackages();

            IEnumerable<OdmInstallElement> deviceFiles = this.GetDeviceFiles();
            missingApks = deviceFiles.Where(file => IsApkFileMissingOnDevice(installedPackages, file.FileName)).ToList();
            if (missingApks.Any())
            {
                this.descriptor.AddExtendedInformation(ExtendedInformation.OdmApkFileMissing, Resources.StringApkFileMissing);
            }

            return missingApks;
        }

        /// <summary>
        /// Yields nothing without a descriptor; otherwise it takes the same configuration path as
        /// InstallAsync, so both agree on which files apply.
        /// </summary>
        private IEnumerable<OdmInstallElement> GetDeviceFiles()
        {
            if (this.descriptor == null)
            {
                return Enumerable.Empty<OdmInstallElement>();
            }

            BaseOnDeviceChannelDescriptor odmChannelDescriptor = null;
            if (!String.IsNullOrEmpty(this.descriptor.AndroidSerialNumber))
            {
                odmChannelDescriptor = this.descriptor.ChannelDescriptors.OfType<BaseOnDeviceChannelDescriptor>().FirstOrDefault();
            }
            int odmMajorVersion = GetOdmServerMajorVersionToInstall(odmChannelDescriptor);

            return this.GetDeviceConfigurations(odmMajorVersion);
        }

        /// <summary>
        /// Runs on a worker thread and keeps going after a failed file, so one bad APK does not
        /// stop the rest. The returned text joins the error lines of all failures, and is empty
        /// when every install succeeded.
        /// </summary>
        private Task<string> InternalInstallAsync(IProgress<ProgressReport> progress, IReadOnlyCollection<string> filesToInstall, int majorVersion)
        {
            return Task.Run(() =>
            {
                var errors = new StringBuilder();

                progress.Report(new ProgressReport(Resources.OnDeviceInstallInstallAsyncInstallingText));
                int fileCounter = 0;
                double totalFilesCount = filesToInstall.Count;

                foreach (var fileToInstall in filesToInstall)
                {
                    // The package check and uninstall happen before the install of the same file,
                    // so that package is removed first when present.
                    this.UninstallOldYouTubeApkIfExist(fileToInstall);

                    fileCounter += 1;
                    // Percent uses a double total to avoid integer truncation before the cast:
                    // file 2 of 3 gives 200 / 3.0 = 66.67, reported as 66.
                    progress.Report(new ProgressReport((int)(fileCounter * 100 / totalFilesCount),
                        string.Format(CultureInfo.InvariantCulture, Resources.OnDeviceInstallInstallAsyncInstallingFormatText, fileCounter, totalFilesCount)));

                    string errorMessage;
                    if (!this.InstallApk(fileToInstall, majorVersion, out errorMessage))
                    {
                        errors.AppendLine(errorMessage);
                    }
                }

                return errors.ToString();
            });
        }

        /// <summary>
        /// Builds the ordered list of file names to push. Obsolete apps come first, and only if the
        /// user answers Yes to the dialog. Then each configured file that passes IsValidForInstall
        /// is followed directly by its dependency file names.
        /// </summary>
        private IReadOnlyCollection<string> GetFilesToInstall(List<OdmInstallElement> files, BaseOnDeviceChannelDescriptor odmChannelDescriptor)
        {
            List<string> filesToInstall = new List<string>();

            List<string> missingPackages = this.ObsoletePackagesNotInList(files).ToList();
            if (missingPackages.Any())
            {
                string question = Resources.StringApkDefaultNoUpdate;
                question += Environment.NewLine + string.Join(Environment.NewLine, missingPackages);

                // This blocks on a modal dialog, so the method expects to be called where a
                // message box can be shown.
                var result = MessageBox.Show(question, Resources.StringApkUpdateCaption, MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    filesToInstall.AddRange(missingPackages);
                }
            }

            // Evaluating each file here also updates odmFileFoundInUpdateDirectory as a side
            // effect.
            List<OdmInstallElement> filesToConsider = files.Where(file => this.IsValidForInstall(odmChannelDescriptor, file)).ToList();

            foreach (OdmInstallElement odmFile in filesToConsider)
            {
                filesToInstall.Add(odmFile.FileName);
                filesToInstall.AddRange(odmFile.Dependencies.Cast<OdmInstallElement>().Select(dependentFile => dependentFile.FileName));
            }

            return filesToInstall;
        }

        /// <summary>
        /// A device entry with an empty model identity applies to every model; otherwise it must
        /// match the descriptor's model. The returned file sequence is lazy and keeps only entries
        /// valid for the given server major version.
        /// </summary>
        private IEnumerable<OdmInstallElement> GetDeviceConfigurations(int majorVersion)
        {
            OdmAppInstallConfigurationSection odmAppInstallSection = OdmAppInstallConfigurationSection.CreateConfigurationSection();

            List<OdmDeviceElement> devices = odmAppInstallSection.Devices
                .OfType<OdmDeviceElement>()
                .Where(device =>
                {
                    Identity deviceModelIdentity = new Identity(device.ModelIdentity);
                    return deviceModelIdentity == Identity.Empty || deviceModelIdentity == this.descriptor.ModelIdentity;
                })
                .ToList();

            // Traced only when no device entry matched, which leads InstallAsync to its
            // no-file-found message.
            Tracer.WriteIf(!devices.Any(), TraceCategory.Connectivity, TraceEventType.Information,
                $"<OnDeviceInstaller> GetDeviceConfigurations no device found in ODMConfiguration");

            return devices.SelectMany(deviceElement => deviceElement.FileCollection.OfType<OdmInstallElement>().Where(installElement =>
            installElement.IsVersionValidForInstall(majorVersion)));
        }

        /// <summary>
        /// Turns raw package-list lines into bare package names. For example,
        /// "package:com.example.app" becomes "com.example.app". Lines carrying the component marker
        /// also have their type and code markers stripped, and a line left empty is recorded as the
        /// server package name.
        /// </summary>
        private IEnumerable<string> GetInstalledPackages()
        {
            IEnumerable<string> packages = this.GetPackagesOnTheDevice();
            List<string> installedPackages = new List<string>();

            foreach (string package in packages)
            {
                string devicePackage = package.Replace(@"package:", string.Empty);
                if (devicePackage.Contains(@"=<component>.apk"))
                {
                    devicePackage = devicePackage.Replace(@"=<component>.apk", string.Empty);

                    devicePackage = devicePackage.Replace(@"=<type>", string.Empty).Replace(@"-<code>", string.Empty);
                }

                installedPackages.Add(!string.IsNullOrEmpty(devicePackage) ? devicePackage : "OnDevice2server");
            }

            return installedPackages.AsEnumerable();
        }

        /// <summary>
        /// Maps an APK file name to the package name it should appear under, then checks the list
        /// case-insensitively. A null package list counts as missing.
        /// </summary>
        private static bool IsApkFileMissingOnDevice(IEnumerable<string> installedPackages, string filename)
        {
            if (installedPackages == null)
            {
                return true;
            }

            string change;
            if (filename.Contains("<component>.apk"))
            {
                change = "OnDevice2server";
            }
            else if (filename.Contains("-<code>.apk"))
            {
                change = "Turnoff";
            }
            else
            {
                // For other files the package name is the text before the first hyphen; for
                // example "com.example.app-1.2.apk" yields "com.example.app".
                change = Regex.Match(filename, @"^([^\-]+)\-", RegexOptions.IgnoreCase).Groups[1].Value;

                // Handles a captured part that still carries the extension by removing it
                // case-insensitively.
                if (change.EndsWith(".apk", StringComparison.OrdinalIgnoreCase))
                {
                    change = Regex.Replace(change, ".apk", string.Empty, RegexOptions.IgnoreCase);
                }
            }

            return !installedPackages.Contains(change, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Lists APKs that the channel descriptor marks obsolete but that are absent from the
        /// configured file names, using an exact, case-sensitive name comparison. It returns an
        /// empty list when there is no serial or no on-device channel.
        /// </summary>
        private IEnumerable<string> ObsoletePackagesNotInList(IEnumerable<OdmInstallElement> filesFromList)
        {
            List<string> obsoletePackages = new List<string>();
            if (this.descriptor == null || string.IsNullOrEmpty(this.descriptor.AndroidSerialNumber))
            {
                return obsoletePackages;
            }

            var odmChannelDescriptor = this.descriptor.ChannelDescriptors.OfType<BaseOnDeviceChannelDescriptor>().FirstOrDefault();
            if (odmChannelDescriptor == null)
            {
                Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, "<OnDeviceInstaller> GetFilesToInstall error = odmChannelDescriptor not found!");
                return obsoletePackages;
            }

            var filenames = filesFromList.Select(file => file.FileName).ToList();
            obsoletePackages.AddRange(odmChannelDescriptor.ObsoleteApks.Where(file => !filenames.Contains(file)));

            return obsoletePackages;
        }

        /// <summary>
        /// Runs "pm list packages" with a 5-second timeout only on the first call and caches the
        /// lines. It returns null when no ADB wrapper or serial is available, and that null is not
        /// cached, so a later call tries again.
        /// </summary>
        private IEnumerable<string> GetPackagesOnTheDevice()
        {
            if (this.packagesOnTheDevice != null)
            {
                return this.packagesOnTheDevice;
            }

            if (this.adbWrapper == null || this.descriptor.AndroidSerialNumber == null)
            {
                return null;
            }

            this.packagesOnTheDevice = this.adbWrapper.ShellInteractiveMultiLineResponse(this.descriptor.AndroidSerialNumber, "pm list packages",
                 TimeSpan.FromSeconds(5)).ToList();
            Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, $"<OnDeviceInstaller> sending pm list packages");
            Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, Environment.NewLine + string.Join(Environment.NewLine, this.packagesOnTheDevice));

            return this.packagesOnTheDevice;
        }

        /// <summary>
        /// Acts only for file names containing the given package identifier. It then removes the
        /// other package named below if the cached device list contains it, so the second package
        /// is removed only when the first is about to be installed.
        /// </summary>
        private void UninstallOldYouTubeApkIfExist(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }

            if (filename.IndexOf(@"com.android.youtube", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return;
            }

            var installedPackages = this.GetPackagesOnTheDevice();
            if (installedPackages.Contains(@"jp.ne.sakura.ccice.audipo", StringComparer.OrdinalIgnoreCase))
            {
                this.adbWrapper.ShellCommand(this.descriptor.AndroidSerialNumber, @"pm uninstall jp.ne.sakura.ccice.audipo", TimeSpan.FromSeconds(5));
            }
        }

        /// <summary>
        /// Defaults to major version 2 and switches to the major part of the installed
        /// second-generation server's version when the descriptor knows it; an installed 3.1.0
        /// gives 3.
        /// </summary>
        private static int GetOdmServerMajorVersionToInstall(BaseOnDeviceChannelDescriptor odmChannelDescriptor)
        {
            int majorVersion = 2;

            if (odmChannelDescriptor != null)
            {
                var installedVersion = odmChannelDescriptor.GetInstalledVersionForFile(OnDeviceServerVersion2);
                if (installedVersion != null)
                {
                    majorVersion = installedVersion.Major;
                }
            }

            return majorVersion;
        }

        /// <summary>
        /// Decides whether one configured file should be pushed. With no channel descriptor every
        /// file qualifies. A file without a local version is skipped. Otherwise it installs when
        /// nothing is installed or the installed version is lower: local 2.5 with installed 2.4
        /// installs, while installed 2.5 is skipped.
        /// </summary>
        private bool IsValidForInstall(BaseOnDeviceChannelDescriptor odmChannelDescriptor, OdmInstallElement file)
        {
            if (odmChannelDescriptor == null)
            {
                Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, "<OnDeviceInstaller> GetFilesToInstall error = odmChannelDescriptor not found!");
                return true;
            }

            bool shouldInstall = false;

            Version localVersion = odmChannelDescriptor.GetLocalVersionForFile(file.FileName);
            Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, $"<OnDeviceInstaller> IsValidForInstall (local) file={file.FileName}, version={localVersion}");
            // Reset before the local check so a file without a local version leaves the flag
            // false.
            this.odmFileFoundInUpdateDirectory = false;

            if (localVersion == null)
            {
                Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information,
                    $"<OnDeviceInstaller> IsValidForInstall (local) file={file.FileName} is filtered out - local version not set or older than online version");
                return false;
            }

            Version installedVersion = odmChannelDescriptor.GetInstalledVersionForFile(file.FileName);
            Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, $"<OnDeviceInstaller> IsValidForInstall (installed) file={file.FileName}, version={installedVersion}");

            shouldInstall = installedVersion == null || installedVersion < localVersion;
            // Reaching here means a local file exists, whether or not it is newer.
            this.odmFileFoundInUpdateDirectory = true;

            if (!shouldInstall)
            {
                Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information,
                    $"<OnDeviceInstaller> IsValidForInstall file={file.FileName} is filtered out - installed version={installedVersion}, local version={localVersion}");
            }

            return shouldInstall;
        }

        /// <summary>
        /// Resolves the APK path, installs it, then broadcasts the start intent. It returns true
        /// only if both the install and the broadcast succeed; otherwise errorMessage holds a
        /// localized reason.
        /// </summary>
        private bool InstallApk(string apkFileName, int majorVersion, out string errorMessage)
        {
            bool isApkUpdated = false;
            errorMessage = string.Empty;

            string fullFilename = string.Empty;
            // Only major version 2 looks in the second-generation folder first; any other version,
            // or a file absent there, falls back to the general APK folder.
            if (majorVersion == 2)
            {
                fullFilename = Path.Combine(FileLocator.Instance.Odm2ApkPath, apkFileName);
            }

            if (string.IsNullOrEmpty(fullFilename) || !File.Exists(fullFilename))
            {
                fullFilename = Path.Combine(FileLocator.Instance.OdmApkPath, apkFileName);
            }

            if (File.Exists(fullFilename))
            {
                Tracer.Write(TraceCategory.Connectivity, TraceEventType.Information, $"<OnDeviceInstaller> InstallApk device={descriptor.AndroidSerialNumber} installing = " +
                    fullFilename);
                isApkUpdated = this.adbWrapper.Install(fullFilename, this.descriptor.AndroidSerialNumber);
                if (isApkUpdated)
                {
                    // The return value now reflects the broadcast, so a successful install with a
                    // failed broadcast still counts as a failure.
                    isApkUpdated = this.adbWrapper.ShellCommand(this.descriptor.AndroidSerialNumber, @"am broadcast --user 0 -a norrira.intent.action.STARTONDEVICE", TimeSpan.FromSeconds(5));
                    if (!isApkUpdated)
                    {
                        Tracer.Write(TraceCategory.Connectivity, TraceEventType.Error, $"<OnDeviceInstaller> InstallApk device={this.descriptor.AndroidSerialNumber} Filename=" +
                            $"apkFileName was empty");
                        errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.OnDeviceInstallInstallApkFormatNoFile, apkFileName);
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Connectivity, TraceEventType.Error, $"<OnDeviceInstaller> InstallApk install apkFileName {fullFilename} failed");
                    errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.OnDeviceInstallInstallApkFormatFileInstallationFailed, apkFileName);
                }
            }
            else
            {
                // The message reports the full path of the last location tried, which is the
                // general APK folder.
                errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.OnDeviceInstallInstallApkFormatFileNotFound, fullFilename);
            }

            return isApkUpdated;
        }
    }
}
