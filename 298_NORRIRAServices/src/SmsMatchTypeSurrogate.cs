using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents a data contract serializer for 
    /// the <see cref="SmsMatchType"/> type.
    /// </summary>
    [DataContract(Name="SmsMatchType", Namespace="http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class SmsMatchTypeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Converts the serialized object to its original type.
        /// </summary>
        /// <param name="content">The reduced (serialized) type.</param>
        /// <returns>The original type.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (SmsMatchType)content;
        }
    }
}
