using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// A data contract surrogate for <see cref="IPPort"/>.
    /// </summary>
    [DataContract(Name = "IPPort", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class IPPortSurrogate : ContentSurrogate<string> 
    {
        /// <summary>
        /// Creates a suited real business object based on string content.
        /// </summary>
        /// <param name="content">The surrogate content.</param>
        /// <returns>A real business object.</returns>
        protected override object OnCreateRealObject(string content)
        {
            return new IPPort(content);
        }
    }
}
