namespace NORRIRA.Business
{
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core.Serialization;

    /// <summary>
    /// NetworkConnectModeCollection object declatation
    /// </summary>
    [SurrogateAttribute(typeof(NetworkConnectModeCollectionSurrogate))]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "Not an interface inheritance, should also be switched to use an interface type anyway")]
    [Serializable]
    public class NetworkConnectModeCollection : List<NetworkConnectMode>
    {  
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnectModeCollection"/> class.
        /// </summary>
        public NetworkConnectModeCollection()
            : base()
        {           
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnectModeCollection"/> class.
        /// </summary>
        /// <param name="modes">The modes.</param>
        public NetworkConnectModeCollection(IEnumerable<NetworkConnectMode> modes) : base(modes)
        {
            
        }

        /// <summary>
        /// Returns the modes of the collection joined by a separator.
        /// </summary>
        /// <returns>
        /// A System.String containing the modes of the current instance.
        /// </returns>
        public override string ToString()
        {
            var result = new System.Text.StringBuilder();
            foreach (NetworkConnectMode mode in this)
            {
                if (result.Length > 0)
                {
                    result.Append(";");
                }

                result.Append(mode);
            }

            return result.ToString();
        }
    }    
}
