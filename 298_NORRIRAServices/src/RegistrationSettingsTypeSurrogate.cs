using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents a data contract serializer for the <see cref="RegistrationSettingsType"/> type.
    /// </summary>
    [DataContract(Name="RegistrationSettingsType", Namespace="http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class RegistrationSettingsTypeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Converts the serialized object to its original type.
        /// </summary>
        /// <param name="content">The reduced (serialized) type.</param>
        /// <returns>The original <see cref="RegistrationSettingsType"/> type.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (RegistrationSettingsType) content;
        }

        internal RegistrationSettingsTypeSurrogate(RegistrationSettingsType type)
            : base((int)type)
		{
        }

    }
}
