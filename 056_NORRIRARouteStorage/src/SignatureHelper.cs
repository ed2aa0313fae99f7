namespace NORRIRA.Route.Storage
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Signs packages (route files, transaction logs) with the user's certificate and checks
    /// their signatures. A package that carries no signature is valid.
    /// </summary>
    public static class SignatureHelper
    {
        private const string SignatureOriginRelationship = "http://schemas.openxmlformats.org/package/2006/relationships/digital-signature/origin";

        /// <summary>
        /// Signs every part of the file's package but those <paramref name="exclude"/> picks.
        /// </summary>
        public static void SignStore(string fileName, Func<PackagePart, bool> exclude)
        {
            using (Package package = Package.Open(fileName, FileMode.Open, FileAccess.ReadWrite))
            {
                SignStore(package, exclude);
            }
        }

        public static void SignStore(string fileName)
        {
            SignStore(fileName, (Func<PackagePart, bool>)null);
        }

        /// <summary>
        /// Replaces the package's signatures by one over all its parts but those
        /// <paramref name="exclude"/> picks. Without a user certificate the package stays unsigned.
        /// </summary>
        public static void SignStore(Package package, Func<PackagePart, bool> exclude)
        {
            X509Certificate certificate = FindSigningCertificate();
            if (certificate == null)
            {
                Tracer.Write(TraceCategory.NorriraRouteStorage, TraceEventType.Verbose, "No signing certificate, package left unsigned");
                return;
            }

            var manager = new PackageDigitalSignatureManager(package) { CertificateOption = CertificateEmbeddingOption.InSignaturePart };
            if (manager.IsSigned)
            {
                manager.RemoveAllSignatures();
            }

            var parts = new List<Uri>();
            foreach (PackagePart part in package.GetParts())
            {
                if (part.ContentType == ContentType.Application.DigitalSignature ||
                    part.Uri == manager.SignatureOrigin ||
                    PackUriHelper.IsRelationshipPartUri(part.Uri) ||
                    (exclude != null && exclude(part)))
                {
                    continue;
                }

                parts.Add(part.Uri);
            }

            manager.Sign(parts, certificate);
        }

        /// <summary>
        /// Checks the package's signatures; an unsigned package passes.
        /// </summary>
        public static VerifyResult ValidateSignatures(Package package)
        {
            // A signed package points from its root to the signature origin part.
            if (!package.GetRelationshipsByType(SignatureOriginRelationship).Any())
            {
                return VerifyResult.Success;
            }

            return new PackageDigitalSignatureManager(package).VerifySignatures(false);
        }

        /// <summary>
        /// The current user's first valid certificate with a private key.
        /// </summary>
        private static X509Certificate FindSigningCertificate()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                foreach (X509Certificate2 certificate in store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false))
                {
                    if (certificate.HasPrivateKey)
                    {
                        return certificate;
                    }
                }
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // No personal store: nothing to sign with.
            }
            finally
            {
                store.Close();
            }

            return null;
        }
    }
}
