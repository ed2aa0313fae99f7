using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents a data contract serializer for 
    /// the <see cref="SmsReceiveMode"/> type.
    /// </summary>
    [DataContract(Name = "SmsReceiveMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class SmsReceiveModeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmsReceiveModeSurrogate"/> class.
        /// </summary>
        /// <param name="t">The type to encapsulate.</param>
        internal SmsReceiveModeSurrogate(SmsReceiveMode t) : base((int)t)
        {
        }

        /// <summary>
        /// Converts the serialized object to its original type.
        /// </summary>
        /// <param name="content">The reduced (serialized) type.</param>
        /// <returns>The original type.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (SmsReceiveMode)content;
        }
    }
}
