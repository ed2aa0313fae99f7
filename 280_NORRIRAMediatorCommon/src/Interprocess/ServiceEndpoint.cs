using System;
using System.Globalization;
using System.ServiceModel;
using NORRIRA.Mediator.Common.AdditionalInformation;

namespace NORRIRA.Mediator.Common.Interprocess
{
    /// <summary>
    /// Implements the service endpoint configuration.
    /// </summary>
    internal class ServiceEndpoint
    {
        /// <summary>
        /// The base uri.
        /// </summary>
        private Uri baseAddress;

        /// <summary>
        /// The name.
        /// </summary>
        private string name;

        /// <summary>
        /// The endpoint address.
        /// </summary>
        private EndpointAddress endpointAddress;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceEndpoint"/> class.
        /// </summary>
        /// <param name="baseUri">The base uri.</param>
        /// <param name="name">The name.</param>
        internal ServiceEndpoint(Uri baseUri, string name)
        {
            this.baseAddress = baseUri;
            this.name = name;
            // The address is built once here from the base uri and the name. Invariant culture
            // keeps the text the same on every locale. A string that is not a valid URI makes
            // EndpointAddress throw. The BaseUri and EndpointName setters do not rebuild this
            // value.
            this.endpointAddress = new EndpointAddress(string.Format(CultureInfo.InvariantCulture, StringXor.XorString("륋뤀륍륋뤁륍", 47408), baseUri, name));
        }

        /// <summary>
        /// Gets the base uri.
        /// </summary>
        internal Uri BaseUri
        {
            get
            {
                return this.baseAddress;
            }
            private set
            {
                this.baseAddress = value;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        internal string EndpointName
        {
            get
            {
                return this.name;
            }
            private set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets the endpoint address.
        /// </summary>
        internal EndpointAddress EndpointAddress
        {
            get
            {
                return this.endpointAddress;
            }
            private set
            {
                this.endpointAddress = value;
            }
        }
    }
}
