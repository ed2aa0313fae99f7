/*
 * Works out which UE licences a connected device holds and turns the licence file names into
 * feature flags. A request first asks the device for its manufacturer to choose the licence path,
 * then lists the file names there, keeps those that contain an entry of LicenseTable, and
 * UpdateLicenseInfo sets flags from them. Each step replies through a CCR port to a one-shot
 * receiver on the AT handler's queue. LicenseInfo wraps this asynchronous chain in a blocking call
 * and caches the result. Without an AT handler, every step answers with an empty result at once.
 */
namespace NORRIRA.Equipment.MIVOTO.AT
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Reads available UE licenses
    /// </summary>
    public class UeLicenseManager
    {
        // Written: the licence name the products fall back to when the phone names none (it stood nowhere). It matches none
        // of the licences UpdateLicenseInfo grants a feature for, so the fallback grants nothing; the licence check stays.
        public const string OemLicense = "oem";

        /// <summary>
        /// Milliseconds the LicenseInfo getter waits for a reply before it returns whatever is
        /// cached.
        /// </summary>
        private const int WaitTimeout = 3000;
        /// <summary>
        /// Filled lazily by LicenseTable and kept for the life of the instance.
        /// </summary>
        private List<string> m_licenseTable;
        /// <summary>
        /// Non-null after the first LicenseInfo read, so later reads never query the device again,
        /// even when that first read timed out and left the empty default in place.
        /// </summary>
        private UeLicenseInfo m_cachedLicenseInfo;
        private MivotoAtHandler AtHandler { get; set; }

        /// <summary>
        /// A null handler is accepted and only traced; every query then answers at once with empty
        /// results instead of talking to the device.
        /// </summary>
        public UeLicenseManager(MivotoAtHandler atHandler)
        {
            Tracer.WriteIf(atHandler == null, TraceCategory.Decoding, TraceEventType.Warning, "UE license reader created without AT handler");
            this.AtHandler = atHandler; 
        }

        /// <summary>
        /// Posts its answer to responsePort instead of returning it, so callers must listen on that
        /// port.
        /// </summary>
        public void GetLicenseInfo(Port<UeLicenseInfo> responsePort)
        {
            if (AtHandler == null)
            {
                responsePort.Post(new UeLicenseInfo());
            }
            else
            {
                Port<LicenseFilesInfo> licenseFilesInfoPort = new Port<LicenseFilesInfo>();
                
                // The receiver is one-shot (persist false), so only the first LicenseFilesInfo is
                // converted and forwarded. CreateLicenseInfo runs on the AT queue, so if
                // UpdateLicenseInfo throws for duplicate licences, the exception is raised there
                // and nothing is posted to responsePort.
                Arbiter.Activate(
                            AtHandler.ATQueue,
                            Arbiter.Receive(false, licenseFilesInfoPort, licenses => responsePort.Post(CreateLicenseInfo(licenses))));

                // Asks for the TVP licence location, not the pocket one.
                GetLicenses(false, licenseFilesInfoPort);
            }
        }

        public UeLicenseInfo LicenseInfo
        {
            get
            {
                // The empty default is stored before the query, so callers get it on timeout or
                // failure, and it stays cached afterwards.
                if (m_cachedLicenseInfo == null)
                {
                    m_cachedLicenseInfo = new UeLicenseInfo();

                    if (AtHandler != null)
                    {
                        Port<UeLicenseInfo> responsePort = new Port<UeLicenseInfo>();

                        Port<Exception> ex = new Port<Exception>();

                        // Attaches the exception port ex to the work started below, so an
                        // exception thrown in a handler of this chain, such as the
                        // duplicate-licence one from UpdateLicenseInfo, is delivered to ex rather
                        // than lost.
                        Causality causality = new Causality(Guid.NewGuid().ToString(), ex);

                        DispatcherHelper.AddCausality(causality);

                        ManualResetEvent done = new ManualResetEvent(false);

                        Arbiter.Activate(
                            this.AtHandler.ATQueue,
                            Arbiter.Receive(false, responsePort, result =>
                            {
                                m_cachedLicenseInfo = result;
                                // done is set to null after the wait, so a reply that arrives
                                // after the timeout skips the disposed event; its result still
                                // replaces the cached value.
                                if (done != null)
                                {
                                    done.Set();
                                }
                            }),
                            Arbiter.Receive(false, ex, delegate(Exception ex0)
                            {
                                Tracer.Write(TraceCategory.Decoding, TraceEventType.Warning, "couldn't get UE license info, {0}", ex0.ToString());
                                if (done != null)
                                {
                                    done.Set();
                                }
                            }));

                        GetLicenseInfo(responsePort);
                        // Blocks the caller for up to WaitTimeout milliseconds. The return value
                        // is ignored, so a timeout is distinguishable only by the cached value
                        // still being the empty default.
                        done.WaitOne(UeLicenseManager.WaitTimeout, false);
                        done.Dispose();
                        done = null;

                        DispatcherHelper.RemoveCausality(causality);
                    }
                }

                return m_cachedLicenseInfo;
            }
        }

        /// <summary>
        /// Updates <paramref name="licenseInfo"/> representing the UE License info.
        /// Note: This is internal since the method is directly tied to the function 
        /// GetLicenseInfo and modifications to that function (or consumers of it) 
        /// will also require modifications to this method.
        /// The method is internal for testability though.
        /// </summary>
        internal static void UpdateLicenseInfo(UeLicenseInfo licenseInfo)
        {
            int delimiterIndex;
            bool tvpGsmLicenseFound = false, tvpPlatformLicenseFound = false;

            foreach (var license in licenseInfo.Licenses)
            {
                string licenseName = license;

                // Everything from the first underscore on is dropped before matching, e.g.
                // TVPUmtsGsmTvpQM_1 becomes TVPUmtsGsmTvpQM.
                delimiterIndex = licenseName.IndexOf(@"_", StringComparison.OrdinalIgnoreCase);

                if (delimiterIndex > -1)
                {
                    licenseName = licenseName.Remove(delimiterIndex);
                }

                // These are exact, case-sensitive comparisons, so pocket_a matches after
                // truncation but Pocket does not.
                if (licenseName == "pocket")
                {
                    licenseInfo.Pocket = true;
                }

                if (licenseName == "htu")
                {
                    licenseInfo.Htu = true;
                }

                if (licenseName == "tech")
                {
                    licenseInfo.Tech = true;
                }

                // ScannerX and TVP licences share a single found-flag, so a second licence of
                // either kind throws InvalidOperationException. Any flags already set on
                // licenseInfo before the throw stay set.
                if (licenseName.Contains("ScannerX"))
                {
                    if (!tvpGsmLicenseFound)
                    {
                        tvpGsmLicenseFound = true;

                        licenseInfo.Scanner = true;

                        if (licenseName.Contains("UmtsGsm") || licenseName.Contains("ITU-USAL"))
                        {
                            licenseInfo.Umts = true;
                            licenseInfo.Wcdma = true;
                            licenseInfo.Gsm = true;
                        }
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Decoding, TraceEventType.Warning, "Multiple TVP GSM licenses found in tvp.lic");
                        throw new InvalidOperationException("Multiple TVP licenses found.");
                    }
                }

                // Contains is case-sensitive, so names with only Tvp, such as ScannerGsmTvpQM,
                // skip this block. Worked case: TVPUmtsGsmTvpQM sets Norrira, then UmtsGsm sets
                // Umts, Wcdma and Gsm. TVPWcdmaGsmTvpQM sets Norrira, Wcdma and Gsm, but not Umts.
                if (licenseName.Contains("TVP"))
                {
                    if (!tvpGsmLicenseFound)
                    {
                        tvpGsmLicenseFound = true;

                        licenseInfo.Norrira = true;

                        if (licenseName.Contains("Scanner"))
                        {
                            licenseInfo.Scanner = true;
                        }

                        if (licenseName.Contains("UmtsGsm") || licenseName.Contains("ITU-USAL"))
                        {
                            licenseInfo.Umts = true;
                            licenseInfo.Wcdma = true;
                            licenseInfo.Gsm = true;
                        }

                        if (licenseName.Contains("Wcdma"))
                        {
                            licenseInfo.Wcdma = true;
                        }

                        if (licenseName.Contains("Gsm"))
                        {
                            licenseInfo.Gsm = true;
                        }
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Decoding, TraceEventType.Warning, "Multiple TVP GSM licenses found in tvp.lic");
                        throw new InvalidOperationException("Multiple TVP licenses found.");
                    }
                }

                tvpPlatformLicenseFound = false;
                //The TVP Platform License
                if (licenseName.Contains("TVP_Platform"))
                {
                    if (!tvpPlatformLicenseFound)
                    {
                        tvpPlatformLicenseFound = true;
                        licenseInfo.Plat = true;

                        licenseInfo.Umts = true;
                        licenseInfo.Wcdma = true;
                        licenseInfo.Gsm = true;
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Decoding, TraceEventType.Warning, "Multiple TVP Platform licenses found in tvp.lic");
                        throw new InvalidOperationException("Multiple TVP Platform licenses found.");
                    }
                }
            }
        }

        /// <summary>
        /// Carries the filtered file names and the path that was queried from GetLicenses to
        /// CreateLicenseInfo.
        /// </summary>
        private struct LicenseFilesInfo
        {
            internal IEnumerable<string> LicenseFiles;
            internal string LicensePath;

            internal LicenseFilesInfo(IEnumerable<string> files, string path)
            {
                LicenseFiles = files;
                LicensePath = path;
            }
        }

        /// <summary>
        /// Chains two device queries, the licence path first and then the file names under it, and
        /// posts one result after both have replied. Without a handler it posts an empty list and
        /// an empty path straight away.
        /// </summary>
        private void GetLicenses(bool isPocketLicense, Port<LicenseFilesInfo> responsePort)
        {
            ICollection<string> licenses = new Collection<string>();

            if (this.AtHandler != null)
            {
                Port<string> licensePathPortion = new Port<string>();

                Arbiter.Activate(
                    this.AtHandler.ATQueue,
                    Arbiter.Receive(false, licensePathPortion, path =>
                    {
                        string licensePath = path;

                        Port<IEnumerable<string>> fileNamesPort = new Port<IEnumerable<string>>();
                        Arbiter.Activate(
                                this.AtHandler.ATQueue,
                                Arbiter.Receive(false, fileNamesPort, filenames =>
                                    {
                                        // A null listing still posts a result with no files, so
                                        // the caller gets an answer whenever the listing replies.
                                        if (filenames != null)
                                        {
                                            foreach (string filename in filenames)
                                            {
                                                // Only names containing an entry of LicenseTable are
                                                // kept; the rest never reach UpdateLicenseInfo.
                                                if (IsLicenseFile(filename))
                                                {
                                                    licenses.Add(filename);
                                                }
                                            }
                                        }
                                        responsePort.Post(new LicenseFilesInfo(licenses, licensePath));
                                    }));
                        this.AtHandler.GetFilenames(licensePath, fileNamesPort);
                    }));
                GetLicensePath(isPocketLicense, licensePathPortion);
            }
            else
            {
                responsePort.Post(new LicenseFilesInfo(new List<string>(), string.Empty));
            }
        }

        /// <summary>
        /// The path depends on the vendor string from the manufacturer query. One vendor string
        /// selects the e: drive for tvp.lic, and every other string, unknown ones included, selects
        /// the d: drive. The pocket path is the same for all vendors.
        /// </summary>
        private void GetLicensePath(bool isPocketLicense, Port<string> responsePort)
        {
            if (this.AtHandler == null)
            {
                responsePort.Post(string.Empty);
            }
            else
            {
                this.AtHandler.QueryManufacturerIdentification(delegate(string vendor)
                {
                    string tvpLicensePath = string.Empty;
                    string pocketLicensePath = string.Empty;

                    if (vendor == "Ericsson Mobile Platform AB")
                    {
                        tvpLicensePath = @"e:\data\etel\tvp.lic";
                        pocketLicensePath = @"\\EpcCardBus.CS0\pkt.lic";
                    }
                    else if (vendor == "Sony Ericsson Mobile Communications")
                    {
                        tvpLicensePath = @"d:\data\etel\tvp.lic";
                        pocketLicensePath = @"\\EpcCardBus.CS0\pkt.lic";
                    }
                    else
                    {
                        tvpLicensePath = @"d:\data\etel\tvp.lic";
                        pocketLicensePath = @"\\EpcCardBus.CS0\pkt.lic";
                    }

                    if (isPocketLicense)
                    {
                        responsePort.Post(pocketLicensePath);
                    }
                    else
                    {
                        responsePort.Post(tvpLicensePath);
                    }
                });
            }
        }

        /// <summary>
        /// Copies the path and file list over, then sets the feature flags. Exceptions from
        /// UpdateLicenseInfo are not caught here.
        /// </summary>
        private static UeLicenseInfo CreateLicenseInfo(LicenseFilesInfo licenseFilesInfo)
        {
            UeLicenseInfo licenseInfo = new UeLicenseInfo();
            licenseInfo.LicensePath = licenseFilesInfo.LicensePath;
            licenseInfo.Licenses = licenseFilesInfo.LicenseFiles;
            UpdateLicenseInfo(licenseInfo);
            return licenseInfo;
        }

        /// <summary>
        /// Case-sensitive substring test that stops at the first hit, e.g. x_TVPGsm_1.lic matches
        /// the entry TVPGsm.
        /// </summary>
        private bool IsLicenseFile(string fileName)
        {
            bool matchFound = false;

            foreach (string licenseName in this.LicenseTable)
            {
                if (fileName.Contains(licenseName))
                {
                    matchFound = true;
                    break;
                }
            }

            return matchFound;
        }

        private IEnumerable<string> LicenseTable
        {
            get
            {
                // Built once on first use. Entries ending in an underscore only match names that
                // have an underscore right after that text.
                if (m_licenseTable == null)
                {
                    m_licenseTable = new List<string>();

                    // Tvp 3.0 licenses...
                    m_licenseTable.Add("ScannerGsm");
                    m_licenseTable.Add("ScannerGsmDiversity");
                    m_licenseTable.Add("ScannerGsmTvpQM");
                    m_licenseTable.Add("ScannerGsmTvpQMDiversity");
                    m_licenseTable.Add("ScannerGsmDiversityTvpQM");
                    m_licenseTable.Add("ScannerUmtsGsmTvpQMDiversity");
                    m_licenseTable.Add("ScannerUmtsGsmDiversityTvpQM");
                    m_licenseTable.Add("ScannerX");
                    m_licenseTable.Add("ScannerXTvpQM");
                    m_licenseTable.Add("TVPGsmTvpQM");
                    m_licenseTable.Add("TVPGsmTvpQMDiversity");
                    m_licenseTable.Add("TVPUmtsGsmTvpQM");
                    m_licenseTable.Add("TVPUmtsTvpQM");
                    m_licenseTable.Add("TVPUmtsTvpQMDiversity");
                    m_licenseTable.Add("TVPUmtsGsmTvpQMDiversity");
                    m_licenseTable.Add("TVPWcdmaGsmTvpQM");
                    m_licenseTable.Add("TVPWcdmaGsmTvpQMDiversity");
                    m_licenseTable.Add("TVPCdma2kTvpQM");
                    m_licenseTable.Add("TVPCdma2kTvpQMDiversity");
                    m_licenseTable.Add("TVPGsm");

                    //Tvp 3.1.1 licenses...
                    m_licenseTable.Add("TVPGsmTvpQMDiversityGps_");
                    m_licenseTable.Add("TVPUmtsTvpQMDiversityGps_");
                    m_licenseTable.Add("TVPUmtsGsmTvpQMDiversityGps_");
                    m_licenseTable.Add("TVPCdma2kTDoTvpQMDiversityGps_");
                    m_licenseTable.Add("TVPWcdmaGsmTvpQMDiversityGps_");
                    m_licenseTable.Add("ScannerGsmDiversityTvpQMDiversity_");
                    m_licenseTable.Add("ScannerUmtsGsmTvpQMDiversity_");

                    //TVPII licenses...
                    m_licenseTable.Add("SE_TVP");
                    m_licenseTable.Add("SE_TVP_Platform");
                }

                return m_licenseTable;
            }
        }
    }
}
