using System;
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// A surrogate class for SipClients to transform the 
    /// serialized content to the appropriate types.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name = "SipClients")] 
    public class SipClientsSurrogate : ContentSurrogate<Int32>
    {  
        /// <summary>
        /// Called when the <see cref="SipClientsSurrogate"/> needs to transform its content 
        /// into the "real" <see cref="SipClients"/> object it represents.
        /// </summary>
        /// <param name="content">
        /// The serialized content.
        /// </param>
        /// <returns>
        /// The actual <see cref="SipClients"/> the SipClientsSurrogate represents.
        /// </returns>
        protected override object OnCreateRealObject(int content)
        {            
            return (SipClients)content;
        }

        /// <summary>
        /// Initializes a new instance of the SipClientsSurrogate class.
        /// </summary>
        /// <param name="t">
        /// The underlying value that this instance is a surrogate for.
        /// </param>
        internal SipClientsSurrogate(SipClients t)
            : base((Int32)t)
        { 
            
        }
    }
}
