using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route.Storage
{
    /// <summary>
    /// Handles all access to the route file. Do not use concurrently, this
    /// class can only be used by one thread at a time.
    /// </summary>
    public interface IRouteStore
    {
        #region Package related methods
        #region Properties
        /// <summary>
        /// Exposed as System.Version, so comparisons follow numeric component order: 1.10 is
        /// greater than 1.9, which a string comparison would get wrong.
        /// </summary>
        Version Version { get; }

        string FileName { get; }

        /// <summary>
        /// Properties for Package container.
        /// </summary>
        PackageProperties PackageProperties { get; }

        RouteDocument RouteDocument { get; }

        /// <summary>
        /// Returns the certificate for the user that created the route, or null if the route is unsigned.
        /// The user certificate is used to encrypt parts (no private keys are required for encryption),
        /// as well as signing parts.
        /// </summary>
        X509Certificate Signer { get; }

        /// <summary>
        /// Determines if the route currenty is open, modifiable, newly created or closed.
        /// </summary>
        RouteStoreState State { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Closes the package without saving any unsaved data. It also releases
        /// the contained streams which can be used afterwards (if container is opened).
        /// </summary>
        void Cancel();

        /// <summary>
        /// Closes the package.
        /// If the package is in a modifiable state, all unsaved data is flushed.
        /// It also releases the contained streams which can be used afterwards (if container is opened).
        /// </summary>
        void Close();

        /// <summary>
        /// Writes pending changes to the package.
        /// </summary>
        void Flush();

        /// <summary>
        /// Gets the content type identified by the part descriptor without
        /// requiring the data to be decrypted.
        /// </summary>
        /// <param name="descriptor">Part descriptor</param>
        /// <returns>The content type from the part descriptor.</returns>
        string GetContentType(PartDescriptor descriptor);

        /// <summary>
        /// Gets the content type from the first part identified by the part
        /// descriptor and relationship identity without requiring the data to
        /// be decrypted.
        /// </summary>
        /// <param name="descriptor">Part descriptor</param>
        /// <param name="relationshipId">Relationship identity</param>
        /// <returns>The content type from the part descriptor.</returns>
        string GetContentType(PartDescriptor descriptor, string relationshipId);

        /// <summary>
        /// Returns a list of relationsip id for the specific part
        /// </summary>
        /// <param name="descriptor">The part to get relationship ids for</param>
        /// <returns>List of relationship ids</returns>
        IList<string> GetRelationshipIdentities(PartDescriptor descriptor);

        /// <summary>
        /// Returns a stream associated with a given part descriptor.
        /// </summary>
        /// <param name="descriptor">Part to get stream from</param>
        Stream GetStream(PartDescriptor descriptor);

        /// <summary>
        /// Returns a stream for the first part identified by the given part
        /// descriptor and fills in the identity of the part.
        /// </summary>
        /// <param name="descriptor">Part to get stream from</param>
        /// <param name="partIdentity">The identity of the part for use in later method calls</param>
        Stream GetStream(PartDescriptor descriptor, ref string partIdentity);

        /// <summary>
        /// Returns a stream associated with a given part descriptor.
        /// </summary>
        /// <param name="descriptor">Part to get stream from</param>
        /// <param name="compress">If set to <c>true</c> compression will be used for the part.</param>
        /// <param name="requireEncryption">If set to <c>true</c> the part will be required to be encrypted.</param>
        /// <param name="padding">if set to <c>true</c> the part stream will be padded to a multiple of 256 bytes.</param>
        Stream GetStream(PartDescriptor descriptor, bool compress, bool requireEncryption = true, bool padding = true);

        /// <summary>
        /// Removes the first part from the route
        /// </summary>
        /// <param name="descriptor">Part to get stream from</param>
        void DeleteStream(PartDescriptor descriptor);

        /// <summary>
        /// Returns a URI for a set of packages parts (i.e. those with same type and name).
        /// </summary>
        /// <param name="descriptor">The part to get URI for</param>
        Uri GetUri(PartDescriptor descriptor);

        /// <summary>
        /// Returns a URI for a, possibly, single package part with the specified
        /// relationship
        /// </summary>
        /// <param name="descriptor">The part to get URI for</param>
        /// <param name="relationshipId">The id of the relationship to look for the part</param>
        Uri GetUri(PartDescriptor descriptor, string relationshipId);
        #endregion
        #endregion
    }
}
