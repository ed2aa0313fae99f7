using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.IO.Packaging;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Packaging;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route.Storage
{
    /// <summary>
    /// Represents a Route Store.
    /// </summary>
    public class RouteStore : NORRIRA.Core.IDisposableImpl, IRouteStore
    {
        #region Public Constants

        #region File Extensions

        /// <summary>
        /// Default file extension for <see cref="RouteStore"/> files.
        /// </summary>
        public const string DefaultExtension = ".trp";

        #endregion // File Extensions

        #region Folders

        /// <summary>
        /// Error folder in a <see cref="RouteStore"/>.
        /// </summary>
        public const string ErrorFolder = "Error";

        #endregion // Folders

        #endregion // Public Constants

        #region Public Properties

        /// <summary>
        /// Returns the state of the <see cref="RouteStore"/>.
        /// </summary>
        /// <value>
        /// One of the <see cref="RouteStoreState"/>.
        /// </value>
        public RouteStoreState State
        {
            get { return packageState; }
        }

        /// <summary>
        /// Save any changes made to the <see cref="RouteStore"/>.
        /// </summary>
        public void Flush()
        {
            if (this.packageState != RouteStoreState.Closed)
            {
                this.Package.Flush();
            }
        }

        /// <summary>
        /// Close the <see cref="RouteStore"/>.
        /// </summary>
        public void Close()
        {
            base.Dispose();
        }

        /// <summary>
        /// Cancel the <see cref="RouteStore"/> and discard its file.
        /// </summary>
        public void Cancel()
        {
            this.Package.Cancel();
            OnAfterClose(true);
        }

        /// <summary>
        /// Returns the <see cref="RouteDocument"/> for this store.
        /// </summary>
        /// <value>
        /// A <see cref="RouteDocument"/>.
        /// </value>
        public NORRIRA.Route.Storage.RouteDocument RouteDocument
        {
            get { return this.routeDocument; }
            private set { this.routeDocument = value; }
        }

        /// <summary>
        /// Returns the <see cref="PackageProperties"/> for this store.
        /// </summary>
        /// <value>
        /// A <see cref="PackageProperties"/>.
        /// </value>
        public System.IO.Packaging.PackageProperties PackageProperties
        {
            get { return this.Package.PackageProperties; }
        }

        /// <summary>
        /// Get a stream for the specified <see cref="PartDescriptor"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/> to look up.</param>
        /// <returns>The <see cref="Stream"/> representing the part.</returns>
        public virtual Stream GetStream(PartDescriptor descriptor)
        {
            string relId = descriptor.RelationshipId;
            return GetStream(descriptor, ref relId);
        }

        /// <summary>
        /// Get a stream for the specified <see cref="PartDescriptor"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/> to look up.</param>
        /// <param name="partIdentity">The <see cref="Part"/> identity.</param>
        /// <returns>The <see cref="Stream"/> representing the part.</returns>
        public Stream GetStream(PartDescriptor descriptor, ref string partIdentity)
        {
            descriptor.Resolve(this);
            return GetPartStream(descriptor, ref partIdentity);
        }

        /// <summary>
        /// Get an encrypted stream for the specified <see cref="PartDescriptor"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/> to look up.</param>
        /// <param name="compress">Indicate if the underlying stream should be compressed.</param>
        /// <param name="requireEncryption">Indicate if encryption is required.</param>
        /// <param name="padding">Indicate if the stream should be padded with 0x0.</param>
        /// <returns>The <see cref="Stream"/> representing the part.</returns>
        public virtual Stream GetStream(PartDescriptor descriptor,
                                        bool compress,
                                        bool requireEncryption = true,
                                        bool padding = true)
        {
            var relId = string.Empty;
            var stream = GetStream(descriptor, ref relId);
            return CryptoHelper.GetStream(stream, EncryptCertificate, compress, requireEncryption, padding);
        }

        /// <summary>
        /// Delete a stream from the <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        public void DeleteStream(PartDescriptor descriptor)
        {
            descriptor.Resolve(this);

            DeletePartStream(descriptor.ContentType, descriptor.Source, descriptor.PartName, descriptor.RelationshipType, descriptor.RelationshipId);
        }

        public void DeleteEncryptionCertificate()
        {
            // Only delete the encryption certificate
            // if it is being used for encryption.
            if (this.EncryptCertificate != null)
            {
                List<string> ids = GetRelationshipIdentities(NORRIRA.Route.Storage.PartName.Route.RouteDocument, PartDescriptors.SpecificEncryptionCertificatePartDescriptor(this.EncryptCertificate.GetSerialNumberString()).RelationshipType);

                if (ids.Count == 1)
                {
                    PackagePart part = GetPart(NORRIRA.Route.Storage.PartName.Route.RouteDocument, PartDescriptors.SpecificEncryptionCertificatePartDescriptor(this.EncryptCertificate.GetSerialNumberString()).RelationshipType, ids[0]);
                    if (part != null)
                    {
                        Package.DeletePart(part.Uri);
                        this.Package.GetPart(NORRIRA.Route.Storage.PartName.Route.RouteDocument).DeleteRelationship(ids[0]);
                    }
                }
                this.EncryptCertificate = null;
            }
        }

        /// <summary>
        /// Delete a <see cref="PackagePart"/> from the <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        public void DeletePart(PartDescriptor descriptor)
        {
            descriptor.Resolve(this);

            if (Package.PartExists(descriptor.Source))
            {
                PackagePart part = GetPart(descriptor.Source, descriptor.RelationshipType, descriptor.RelationshipId);
                if (part != null)
                {
                    Package.DeletePart(part.Uri);
                }
            }
        }

        /// <summary>
        /// Delete a <see cref="PackageRelationship"/> from the <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        public void DeleteRelationship(PartDescriptor descriptor)
        {
            descriptor.Resolve(this);

            List<string> relIds = GetRelationshipIdentities(descriptor.Source, descriptor.RelationshipType);
            PackagePart part = Package.GetPart(descriptor.Source);

            foreach (string relId in relIds.Where(rel => rel == descriptor.RelationshipId))
            {
                part.DeleteRelationship(relId);
            }
        }

        /// <summary>
        /// Gets the list of relationship identities.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        /// <returns></returns>
        public IList<string> GetRelationshipIdentities(PartDescriptor descriptor)
        {
            descriptor.Resolve(this);
            return GetRelationshipIdentities(descriptor.Source, descriptor.RelationshipType);
        }

        /// <summary>
        /// Gets the content type for the specified <paramref name="descriptor"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        /// <returns></returns>
        public string GetContentType(PartDescriptor descriptor)
        {
            return GetContentType(descriptor, descriptor.RelationshipId);
        }

        /// <summary>
        /// Gets the content type for the specified <paramref name="descriptor"/> and <paramref name="relationshipId"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        /// <param name="relationshipId">The relationshipId of the part.</param>
        /// <returns></returns>
        public string GetContentType(PartDescriptor descriptor, string relationshipId)
        {
            string contentType = string.Empty;
            descriptor.Resolve(this);
            PackagePart part = GetPart(descriptor.Source, descriptor.RelationshipType, relationshipId);
            if (part != null)
            {
                contentType = part.ContentType;
            }

            return contentType;
        }

        /// <summary>
        /// Gets the URI for the specified <paramref name="descriptor"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        /// <returns></returns>
        public Uri GetUri(PartDescriptor descriptor)
        {
            return GetUri(descriptor, descriptor.RelationshipId);
        }

        /// <summary>
        /// Gets the URI for the specified <paramref name="descriptor"/> and <paramref name="relationshipId"/>.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        /// <param name="relationshipId">The relationship Id.</param>
        /// <returns></returns>
        public Uri GetUri(PartDescriptor descriptor, string relationshipId)
        {
            Uri uri = null;

            descriptor.Resolve(this);
            PackagePart part = GetPart(descriptor.Source, descriptor.RelationshipType, relationshipId);
            if (part != null)
            {
                uri = part.Uri;
            }

            return uri;
        }

        /// <summary>
        /// Returns the schema version of the route.
        /// </summary>
        /// <value>
        /// The <see cref="System.Version"/> of the route schema.
        /// </value>
        public Version Version
        {
            get { return this.RouteDocument.RouteSchema; }
        }

        /// <summary>
        /// Returns the file name of the <see cref="RouteStore"/>.
        /// </summary>
        /// <value>
        /// The file name.
        /// </value>
        public string FileName
        {
            get { return this.fileName; }
        }

        /// <summary>
        /// Returns the certificate of the first signer of the <see cref="RouteStore"/>.
        /// </summary>
        /// <value>
        /// The signer certificate, or <c>null</c> if the store is not signed.
        /// </value>
        public X509Certificate Signer
        {
            get
            {
                PackageDigitalSignatureManager manager = new PackageDigitalSignatureManager(this.Package);
                if (manager.Signatures.Count <= 0)
                {
                    return null;
                }

                return manager.Signatures[0].Signer;
            }
        }

        #endregion // Public Properties

        #region Public Static Methods

        /// <summary>
        /// Create a new <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="fileName">The file name of the <see cref="RouteStore"/>.</param>
        /// <returns>The newly created <see cref="RouteStore"/>.</returns>
        public static RouteStore Create(string fileName)
        {
            return Create(fileName, false, null);
        }

        /// <summary>
        /// Create a new <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="fileName">The file name of the <see cref="RouteStore"/>.</param>
        /// <param name="overwriteExisting">True to overwrite any existing file of the specified name. False to fail if the file name already exists.</param>
        /// <param name="encryptCertificate">The optional certificate to use to encrypt portions of the route.</param>
        /// <returns>The newly created <see cref="RouteStore"/>.</returns>
        public static RouteStore Create(string fileName, bool overwriteExisting, X509Certificate encryptCertificate)
        {
            FileMode mode = FileMode.CreateNew;

            if (overwriteExisting)
            {
                mode = FileMode.Create;
            }

            // Check the extension
            if (Path.GetExtension(fileName) != RouteStore.DefaultExtension)
            {
                fileName = Path.ChangeExtension(fileName, RouteStore.DefaultExtension);
            }

            // Check for deletion
            if (overwriteExisting && File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            RouteStore store = null;

            string tempFileName = CreateTempFileName(fileName);

            try
            {
                store = new RouteStore()
                {
                    fileName = fileName,
                    tempFileName = tempFileName,
                    packageState = RouteStoreState.Create,
                    Package = PackageFactory.Open(tempFileName, mode, FileAccess.ReadWrite),
                    RouteDocument = new RouteDocument()
                };

                store.OnCreate();

                RouteStore temp = store;
                store = null;

                temp.EncryptCertificate = encryptCertificate;

                temp.WriteCertificate();

                return temp;
            }
            finally
            {
                if (store != null)
                {
                    store.Dispose();
                }
            }
        }

        /// <summary>
        /// Open an existing <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="fileName">The file name of the <see cref="RouteStore"/> to open.</param>
        /// <param name="modifiable">Indicate if the <see cref="RouteStore"/> can be modified.</param>
        /// <returns>The <see cref="RouteStore"/> that was opened.</returns>
        /// <exception cref="System.IO.FileFormatException">The opened file was not in the correct format.</exception>
        public static RouteStore Open(string fileName, bool modifiable)
        {
            FileAccess access;
            RouteStoreState state;
            bool signPackage = false;

            if (modifiable)
            {
                access = FileAccess.ReadWrite;
                state = RouteStoreState.Modifiable;

                signPackage = true;
            }
            else
            {
                access = FileAccess.Read;
                state = RouteStoreState.Open;
            }

            RouteStore store = null;

            try
            {
                store = new RouteStore()
                {
                    fileName = fileName,
                    packageState = state,
                    Package = PackageFactory.Open(fileName, FileMode.Open, access)
                };

                store.OnOpen();
                store.signPackage = signPackage;

                RouteStore temp = store;
                store = null;
                return temp;
            }
            finally
            {
                if (store != null)
                {
                    store.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates the name of the temporary file.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <returns>The name of the temporary file.</returns>
        public static string CreateTempFileName(string fileName)
        {
            return Path.ChangeExtension(fileName, ".tmp");
        }

        #endregion // Public Static Methods

        #region Internal Methods

        /// <summary>
        /// Get a stream for any attachment.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/> to look up.</param>
        /// <param name="attachmentIdentity">The unique identifier of this <see cref="Part"/>.</param>
        /// <returns>The <see cref="Stream"/> representing the part.</returns>
        public Stream GetAttachmentStream(PartDescriptor descriptor, ref string attachmentIdentity)
        {
            return GetAttachmentStream(descriptor, string.Empty, ref attachmentIdentity);
        }

        /// <summary>
        /// Get a stream for any attachment.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/> to look up.</param>
        /// <param name="contentType">The content type of the attachment.</param>
        /// <param name="attachmentIdentity">The unique identifier of this <see cref="Part"/>.</param>
        /// <returns>The <see cref="Stream"/> representing the part.</returns>
        public Stream GetAttachmentStream(PartDescriptor descriptor, string contentType, ref string attachmentIdentity)
        {
            descriptor.Resolve(this);

            if (!string.IsNullOrEmpty(contentType))
            {
                descriptor.ContentType = contentType;
            }

            return GetPartStream(descriptor, ref attachmentIdentity);
        }

        internal Uri GetPartUri(Uri sourceUri, string relationshipId)
        {
            PackagePart source = Package.GetPart(sourceUri);
            Uri targetUri = source.GetRelationship(relationshipId).TargetUri;
            return PackUriHelper.ResolvePartUri(sourceUri, targetUri);
        }

        internal PackagePart RootPart
        {
            get
            {
                return this.rootPart;
            }

            private set
            {
                this.rootPart = value;
            }
        }

        #endregion // Internal Methods

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="RouteStore"/> class.
        /// </summary>
        protected RouteStore()
        {
            this.packageState = RouteStoreState.Closed;
        }

        #endregion // Constructors

        #region Protected Properties

        /// <summary>
        /// Gets or sets the X.509 certificate used to encrypt portions of the route.
        /// </summary>
        protected X509Certificate EncryptCertificate
        {
            get
            {
                return this.encryptCertificate;
            }

            private set
            {
                this.encryptCertificate = value;
            }
        }

        /// <summary>
        /// Gets or sets the package.
        /// </summary>
        /// <value>
        /// The package.
        /// </value>
        protected Package Package
        {
            get
            {
                return this.package;
            }

            set
            {
                this.package = value;
            }
        }


        #endregion  // Protected Properties

        #region Protected Methods

        /// <summary>
        /// Called when creating a <see cref="RouteStore"/>.
        /// </summary>
        protected virtual void OnCreate()
        {
            this.RootPart = Package.CreatePart(NORRIRA.Route.Storage.PartName.Route.RouteDocument, NORRIRA.Route.Storage.ContentType.NORRIRA.Route);
            if (RootPart != null)
            {
                Package.CreateRelationship(RootPart.Uri, TargetMode.Internal, NORRIRA.Route.Storage.RelationshipType.Package.Route);

                using (System.IO.Stream routeStream = RootPart.GetStream())
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(NORRIRA.Route.Storage.RouteDocument));
                    serializer.Serialize(routeStream, this.RouteDocument);
                }
            }

            this.PackageProperties.Version = this.RouteDocument.RouteSchemaVersion;

            this.signPackage = true;
        }

        /// <summary>
        /// Called when opening a <see cref="RouteStore"/>.
        /// </summary>
        protected virtual void OnOpen()
        {
            // Verify the package signatures before deserializing the route
            VerifyResult result = SignatureHelper.ValidateSignatures(this.Package);

            if (result != VerifyResult.Success)
            {
                throw new RouteSigningException(result, result.ToString());
            }

            PackageRelationshipCollection rootRelationships = this.Package.GetRelationshipsByType(NORRIRA.Route.Storage.RelationshipType.Package.Route);
            foreach (PackageRelationship rel in rootRelationships)
            {
                RootPart = this.Package.GetPart(PackUriHelper.ResolvePartUri(rel.SourceUri, rel.TargetUri));
            }

            using (Stream stream = RootPart.GetStream())
            {
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(stream, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(NORRIRA.Route.Storage.RouteDocument));
                    this.RouteDocument = (NORRIRA.Route.Storage.RouteDocument)serializer.Deserialize(reader);
                }
            }

            //Check if the route file is encrypted
            var encrcert = GetRelationshipIdentities(PartName.Route.RouteDocument, PartDescriptors.SpecificEncryptionCertificatePartDescriptor(string.Empty).RelationshipType);

            //route file is encrypted
            if (encrcert.Count > 1)
            {
                Tracer.Write(TraceCategory.NorriraRouteStorage, TraceEventType.Critical, "This route file contains more than one encryption certificate. Cannot determine which certificate to use.");
                return;
            }

            //route file is encrypted, else route file is not encrypted
            if (encrcert.Count == 1)
            {
                //Get the encryption cert from the package.  This should exist.
                var certStream = GetPart(PartName.Route.RouteDocument, PartDescriptors.SpecificEncryptionCertificatePartDescriptor(string.Empty).RelationshipType, encrcert[0]).GetStream();
                var certStreamBytes = new Collection<byte>();
                int data = certStream.ReadByte();
                while (data != -1)
                {
                    certStreamBytes.Add(Convert.ToByte(data));
                    data = certStream.ReadByte();
                }

                var cert = new X509Certificate2();
                cert.Import(certStreamBytes.ToArray());

                var certificate = CryptoHelper.FindCertificate(cert, true);
                if (certificate != null)
                {
                    this.EncryptCertificate = certificate;
                }
                else
                {
                    throw new System.Security.Cryptography.CryptographicException(Properties.Resources.ErrorStringsEncryptionCertNotFound);
                }
            }
        }

        /// <summary>
        /// Called before closing a <see cref="RouteStore"/>.
        /// </summary>
        protected void OnBeforeClose()
        {
            if ((this.packageState == RouteStoreState.Create ||
                this.packageState == RouteStoreState.Modifiable) &&
                this.signPackage)
            {
                using (new ScopeTracer(TraceCategory.NorriraRouteStorage,"Sign Route") )
                {
                    Tracer.Write(TraceCategory.NorriraRouteStorage, TraceEventType.Verbose, "Signing route '{0}'", this.fileName);
                    SignatureHelper.SignStore(this.Package, null);
                }
            }
        }

        /// <summary>
        /// Called after closing a <see cref="RouteStore"/>.
        /// </summary>
        /// <param name="discard">Indicates (if <c>true</c>) that the store was discarded</param>
        protected virtual void OnAfterClose(bool discard)
        {
            if (this.packageState == RouteStoreState.Create ||
                this.packageState == RouteStoreState.Modifiable)
            {
                string tempFile = (this.packageState == RouteStoreState.Modifiable) ? this.fileName : this.tempFileName;
                if (discard)
                {
                    if (File.Exists(tempFile))
                    {
                        File.Delete(tempFile);
                    }
                }
                else
                {
                    if (this.packageState == RouteStoreState.Create)
                    {
                        File.Move(this.tempFileName, this.fileName);
                    }
                }
            }

            this.packageState = RouteStoreState.Closed;
        }

        /// <summary>
        /// Gets a stream for the specified part.
        /// </summary>
        /// <param name="descriptor">The <see cref="PartDescriptor"/>.</param>
        /// <param name="relationshipId">The identifier of the part.</param>
        /// <returns>A <see cref="Stream"/> pointing to the part.</returns>
        protected Stream GetPartStream(PartDescriptor descriptor, ref string relationshipId)
        {
            return GetPartStream(descriptor.ContentType, descriptor.Source, descriptor.PartName, descriptor.RelationshipType, ref relationshipId);
        }

        /// <summary>
        /// Deletes a part stream from the store.
        /// </summary>
        /// <param name="contentType">The content type.</param>
        /// <param name="sourceUri">The source URI.</param>
        /// <param name="targetUri">The target URI.</param>
        /// <param name="relationshipType">The relationship type.</param>
        /// <param name="relationshipId">The relationship Id.</param>
        /// <exception cref="System.IO.FileFormatException">This store has been set for readonly access.</exception>
        protected void DeletePartStream(string contentType, Uri sourceUri, Uri targetUri, string relationshipType, string relationshipId)
        {
            if (Package.PartExists(sourceUri))
            {
                PackagePart part = GetPart(sourceUri, relationshipType, relationshipId);

                if (part != null)
                {
                    Package.DeletePart(part.Uri);
                    List<string> relIds = GetRelationshipIdentities(sourceUri, relationshipType);
                    if (relIds.Count == 1)
                    {
                        Package.GetPart(sourceUri).DeleteRelationship(relIds[0]);
                    }

                    //Create this part again
                    this.CreatePart(sourceUri, targetUri, relationshipType, contentType, ref relationshipId);
                }
            }
        }

        /// <summary>
        /// Gets a stream for the part at the specified source, target and relationship.
        /// </summary>
        /// <param name="contentType">The content type.</param>
        /// <param name="sourceUri">The source URI.</param>
        /// <param name="targetUri">The target URI.</param>
        /// <param name="relationshipType">The relationship type.</param>
        /// <param name="relationshipId">The relationship Id.</param>
        /// <returns></returns>
        /// <exception cref="System.IO.FileFormatException">This store has been set for readonly access.</exception>
        protected Stream GetPartStream(string contentType, Uri sourceUri, Uri targetUri, string relationshipType, ref string relationshipId)
        {
            Stream stream;

            if (Package.PartExists(sourceUri))
            {
                PackagePart part = GetPart(sourceUri, relationshipType, relationshipId) ?? CreatePart(sourceUri, targetUri, relationshipType, contentType, ref relationshipId);
                stream = null;
                if (part != null)
                {
                    stream = part.GetStream();
                }
            }
            else
            {
                return null;
            }

            return stream;
        }

        /// <summary>
        /// Gets the specified part.
        /// </summary>
        /// <param name="sourceUri">The source URI.</param>
        /// <param name="relationshipType">The type of the relationship.</param>
        /// <param name="relationshipId">The relationship id.</param>
        /// <returns>The package part.</returns>
        protected PackagePart GetPart(Uri sourceUri, string relationshipType, string relationshipId)
        {
            PackagePart part = null;

            if (Package.PartExists(sourceUri))
            {
                PackagePart source = Package.GetPart(sourceUri);

                if (string.IsNullOrEmpty(relationshipId))
                {
                    List<string> relIds = GetRelationshipIdentities(sourceUri, relationshipType);

                    if (relIds.Count > 0)
                    {
                        relationshipId = relIds[0];
                    }
                }

                if (string.IsNullOrEmpty(relationshipId))
                {
                    return part;
                }

                if (source.RelationshipExists(relationshipId))
                {
                    PackageRelationship rel = source.GetRelationship(relationshipId);
                    part = Package.GetPart(PackUriHelper.ResolvePartUri(sourceUri, rel.TargetUri));
                }
            }

            return part;
        }

        /// <summary>
        /// Creates the specified part.
        /// </summary>
        /// <param name="sourceUri">The source URI.</param>
        /// <param name="targetUri">The target URI.</param>
        /// <param name="relationshipType">The type of the relationship.</param>
        /// <param name="contentType">Type of the content.</param>
        /// <param name="relationshipId">The relationship id.</param>
        /// <returns></returns>
        protected PackagePart CreatePart(Uri sourceUri, Uri targetUri, string relationshipType, string contentType, ref string relationshipId)
        {
            if (!Package.PartExists(sourceUri))
            {
                return null;
            }

            PackagePart source = Package.GetPart(sourceUri);
            PackagePart target = Package.CreatePart(PackUriHelper.ResolvePartUri(sourceUri, targetUri), contentType);

            if (target != null)
            {
                if (string.IsNullOrEmpty(relationshipId))
                {
                    PackageRelationship rel = source.CreateRelationship(PackUriHelper.GetRelativeUri(sourceUri, target.Uri), TargetMode.Internal, relationshipType);
                    relationshipId = rel.Id;
                }
                else
                {
                    source.CreateRelationship(PackUriHelper.GetRelativeUri(sourceUri, target.Uri), TargetMode.Internal, relationshipType, relationshipId);
                }
            }

            return target;
        }

        /// <summary>
        /// Gets the list of relationship identities.
        /// </summary>
        /// <param name="sourceUri">The source URI.</param>
        /// <param name="relationshipType">The type of the relationship.</param>
        /// <returns></returns>
        protected List<string> GetRelationshipIdentities(Uri sourceUri, string relationshipType)
        {
            List<string> identities = new List<string>();

            if (Package.PartExists(sourceUri))
            {
                PackageRelationshipCollection rels = Package.GetPart(sourceUri).GetRelationshipsByType(relationshipType);

                identities = rels.Select(rel => rel.Id).ToList();
            }

            return identities;
        }

        /// <summary>
        /// Called when disposing.
        /// </summary>
        /// <param name="disposing"><c>true</c> if disposing; otherwise, <c>false</c>.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.Package != null)
                {
                    if (this.packageState != RouteStoreState.Closed)
                    {
                        try
                        {
                            OnBeforeClose();
                            Tracer.Write(TraceCategory.NorriraRouteStorage,
                                            TraceEventType.Verbose,
                                            "Closing route '{0}'",
                                            this.fileName);

                            using (new NORRIRA.Core.Trace.ScopeTracer(TraceCategory.NorriraRouteStorage, "Close RouteStore"))
                            {
                                this.Package.Close();
                            }
                        }
                        catch (Exception)
                        {
                            if (this.packageState == RouteStoreState.Create)
                            {
                                this.Package.CloseAndMove(this.tempFileName, "Error");
                            }

                            throw;
                        }

                        OnAfterClose(false);
                        this.Package = null;
                    }
                }
            }
        }

        #endregion // Protected Methods

        #region Private Methods

        private void WriteCertificate()
        {
            if (this.EncryptCertificate == null)
            {
                return;
            }

            // Export the certificate to a stream
            Stream encryptCertStream = GetStream(PartDescriptors.SpecificEncryptionCertificatePartDescriptor(this.EncryptCertificate.GetSerialNumberString()));
            byte[] encryptCert = this.EncryptCertificate.Export(X509ContentType.Cert);
            encryptCertStream.Write(encryptCert, 0, encryptCert.Length);
            encryptCertStream.Close();
        }

        #endregion // Private Methods

        #region Instance data

        private RouteStoreState packageState;

        private bool signPackage;

        private string fileName;
        private string tempFileName;
        private NORRIRA.Route.Storage.RouteDocument routeDocument;
        private PackagePart rootPart;
        private X509Certificate encryptCertificate;
        private Package package;

        #endregion
    }
}
