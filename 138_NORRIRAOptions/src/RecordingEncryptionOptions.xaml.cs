using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using NORRIRA.Core.Trace;
using NORRIRA.Route.Storage;

namespace NORRIRAOptions
{
    /// <summary>
    /// Interaction logic for RecordingEncryptionOptions.xaml
    /// </summary>
    public partial class RecordingEncryptionOptions : IOptionsPanel
    {
        private X509Certificate2 selectedCertificate;

        public void LoadSettings()
        {
            // Theses are just the current settings, the next Save button click will change this to whatever is selected in the UI.
            selectedCertificate = ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).RouteWriterManager.Certificate;
            UpdateCertificateLabels();
        }

        public bool SaveSettings()
        {
            // Only a licensed install needs a certificate. Without a license,
            // UpdateCertificateLabels has already cleared the selection during load, so null is
            // stored.
            if (Licensed && (selectedCertificate == null))
            {
                MessageBox.Show(Properties.Resources.YouMustSelectACertificateForEncryption, Properties.Resources.CertificateRequired, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).RouteWriterManager.Certificate = selectedCertificate;
            return true;
        }

        public string PanelName
        {
            get { return "Encryption"; }
        }

        /// <summary>
        /// Attribute which dictates if a panel shall be visible in both
        /// Optimizing and Analyzing modes.
        /// </summary>
        /// <value><c>true</c> if enabled in both modes, <c>false</c> if not.</value>
        public bool EnabledInAllStates
        {
            get { return false; }
        }

        public RecordingEncryptionOptions()
        {
            InitializeComponent();
        }

        // In order to extract a readable name of X509Certificate2 issuer or subject
        // we have to manipulate the string returned from properties, as there are
        // no methods available in X509Certificate2 class for this purpose
        // Old style rdn do not seem to be used.
        private static string ExtractReadableName(string issuer)
        {
            string result = string.Empty, secondResult = string.Empty;
            // up to .NET 4.0 the string originates from X509Name.Decode method of CAPI (not CAPI2) 
            // X509IssuerSerial: "issuerName" MUST be formatted using RFC 2253
            // RFC 2253 decoding: no spaces allowed around '='
            string[] relativeDistinguishedNames = issuer.Trim().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The issuer string is split naively on ',' and '='. Parts that do not split into
            // exactly two pieces are skipped, for example "CN=a=b". The first CN wins and stops
            // the loop, and OU is kept from the last match. Examples: "CN=CA_Certificate, OU=TP"
            // gives "CA_Certificate", "OU=TP, O=X" gives "TP", and "O=X" gives "O=X".
            foreach (string[] element in relativeDistinguishedNames
                .Select(property => property.Trim().Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(tuple => tuple.Length == 2))
            {
                if (element[0] != null && element[0].Trim().Equals("CN"))
                {
                    result = element[1].Trim();
                    break;
                }
                else if (element[0] != null && element[0].Trim().Equals("OU"))
                {
                    secondResult = element[1].Trim();
                }
            }

            // Sometimes the UI will indicate that the certificate's "name" is CN=CA_Certificate, DN=TP
            // (this is what the certificate will indicate if asked for its subject, for example.) which, to 
            // someone who has just selected that CA certificate, might appear as if the NORRIRA software has 
            // selected a completely different certificate (proper) because the name just doesn't look right.
            // So advice customers to select the proper name, which is likely to be "CN=CA_Certificate, OU=TP"
            if (string.IsNullOrEmpty(result))
            {
                // With neither a CN nor an OU, the whole original string is shown.
                return string.IsNullOrEmpty(secondResult) ? issuer : secondResult;
            }
            return result;
        }

        private void SelectCertificate()
        {
            X509Certificate2Collection validCertificates = GetValidCertificates();

            if (validCertificates.Count > 0)
            {
                X509Certificate2Collection selectedCertificateCollection;

                // Get the enclosing window pointer to pass to SelectFromCollection.
                var windowSource = PresentationSource.FromVisual(this) as HwndSource;
                // The certificate picker needs an owner window handle. If the panel is not hosted
                // in a window, nothing is shown and the selection stays as it was.
                if (windowSource != null)
                {
                    selectedCertificateCollection = X509Certificate2UI.SelectFromCollection(validCertificates, Properties.Resources.SelectEncryptionCertificate, Properties.Resources.SelectACertificateFromTheFollowingListToUseForEncryptionOfLogfile, X509SelectionFlag.SingleSelection, windowSource.Handle);
                    // A cancelled picker returns an empty collection, which keeps the previous
                    // certificate.
                    if (selectedCertificateCollection.Count == 1)
                    {
                        selectedCertificate = selectedCertificateCollection[0];
                    }
                }
            }
            else
            {
                MessageBox.Show("No valid certificates found.");
            }
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.MessageBox.Show(System.String,System.String,System.Windows.MessageBoxButton)", Justification = "CRM 20440")]
        private static X509Certificate2Collection GetValidCertificates()
        {
            var certificates = new X509Certificate2Collection();

            // Every store in the current user location is searched. X509Store(StoreName) defaults
            // to that location.
            foreach (StoreName name in Enum.GetValues(typeof(StoreName)))
            {
                // Microsoft recommends not to use the Disallowed store, this crashes
                if (name == StoreName.Disallowed)
                {
                    continue;
                }
                var store = new X509Store(name);
                var opened = false;
                try
                {
                    // OpenExistingOnly avoids creating missing stores. A store that fails to open
                    // is logged and skipped.
                    store.Open(OpenFlags.OpenExistingOnly);
                    opened = true;
                }
                catch (CryptographicException e)
                {
                    Tracer.Write(TraceCategory.Security, TraceEventType.Error,
                                 "Could not open certificate store \"{0}\". {1}", name.ToString(), e.Message);
                }
                catch (System.Security.SecurityException e)
                {
                    Tracer.Write(TraceCategory.Security, TraceEventType.Error,
                                 "Could not open certificate store \"{0}\". {1}", name.ToString(), e.Message);
                }
                catch (ArgumentException e)
                {
                    Tracer.Write(TraceCategory.Security, TraceEventType.Error,
                                 "Could not open certificate store \"{0}\". {1}", name.ToString(), e.Message);
                }

                if (!opened)
                {
                    continue;
                }

                var validCerts = new X509Certificate2Collection();
                try
                {
                    // This matches certificates whose validity period covers the current time.
                    // Passing false means the chain is not verified. If the search fails, this
                    // store contributes nothing.
                    validCerts = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                }
                catch (CryptographicException e)
                {
                    Tracer.Write(TraceCategory.Security, TraceEventType.Error,
                                 "Could not find certificate with time valid \"{0}\". {1}", name.ToString(), e.Message);
                }

#pragma warning disable 168
                // A certificate found in several stores is added once, because Contains matches on
                // issuer and serial number.
                foreach (X509Certificate2 cert in validCerts.Cast<X509Certificate2>()
                    .Where(cert => !certificates.Contains(cert))
                    .Where(cert => IsValidCertificate(cert)))
                {
                    certificates.Add(cert);
                }
#pragma warning restore 168

                store.Close();
            }

            return certificates;
        }

        private static bool IsValidCertificate(X509Certificate2 certificate)
        {
            var decision = true;

            var usageExtensions = new Collection<X509KeyUsageExtension>(certificate.Extensions.OfType<X509KeyUsageExtension>().ToList());
            // The guard is required because Aggregate without a seed throws on an empty sequence.
            // A certificate with no key-usage extension is accepted, otherwise at least one
            // extension must allow KeyEncipherment.
            if (usageExtensions.Count > 0)
            {
                decision = usageExtensions.Select(e => e.KeyUsages.HasFlag(X509KeyUsageFlags.KeyEncipherment)).Aggregate((x, y) => x ? true : y);
            }

            return decision;
        }

        private static bool Licensed
        {
            get { return CryptoHelper.EncryptionRequired; }
        }

        private void UpdateCertificateLabels()
        {
            if (Licensed)
            {
                selectedCertLbl.Content = "Logfiles will be encrypted with the certificate selected below:";
            }
            else
            {
                selectedCertLbl.Content = "No license is available for encryption";
                // A certificate left over from a licensed setup is cleared at once, both here and
                // in the route writer manager, without waiting for Save, and the user is told.
                if (selectedCertificate != null)
                {
                    selectedCertificate = null;
                    ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).RouteWriterManager.Certificate = null;
                    MessageBox.Show(Properties.Resources.ACertificateWasPreviouslySelected, Properties.Resources.CertificateLicensingMismatch, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            // The selection controls are usable only with a license.
            selectCertBtn.IsEnabled = Licensed;
            selectedCertLbl.IsEnabled = Licensed;
            selectedCertGrid.IsEnabled = Licensed;

            // With no certificate, all the detail labels are blanked.
            if (selectedCertificate == null)
            {
                friendlyNameLbl.Content = string.Empty;
                issuedToLbl.Content = string.Empty;
                issuerLbl.Content = string.Empty;
                validFromLbl.Content = string.Empty;
                validToLbl.Content = string.Empty;
                hasPrivateKeyLbl.Content = string.Empty;
                return;
            }

            issuedToLbl.Content = ExtractReadableName(selectedCertificate.Subject);
            friendlyNameLbl.Content = string.IsNullOrEmpty(selectedCertificate.FriendlyName) ? issuedToLbl.Content : selectedCertificate.FriendlyName;
            issuerLbl.Content = ExtractReadableName(selectedCertificate.Issuer);
            friendlyNameLbl.Content = string.IsNullOrEmpty(selectedCertificate.FriendlyName) ? issuerLbl.Content : selectedCertificate.FriendlyName;
            validFromLbl.Content = selectedCertificate.GetEffectiveDateString();
            validToLbl.Content = selectedCertificate.GetExpirationDateString();
            hasPrivateKeyLbl.Content = selectedCertificate.HasPrivateKey ? Properties.Resources.PrivateKeyAvailableMessage : Properties.Resources.PrivateKeyNotAvailableMessage;
        }

        private void SelectCertBtnClick(object sender, RoutedEventArgs e)
        {
            SelectCertificate();
            // The labels are refreshed even when the picker was cancelled or showed nothing.
            UpdateCertificateLabels();
        }
    }
}
