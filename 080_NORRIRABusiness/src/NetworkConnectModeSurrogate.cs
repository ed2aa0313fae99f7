/*
 * Stands in for a NetworkConnectMode during data contract serialization, storing its numeric value
 * and its name, and gives the mode back through RealObject.
 */
namespace NORRIRA.Business
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    /// <summary>
    /// Surrogate for NetworkConnectMode
    /// </summary>
    [DataContract(Name = "NetworkConnectMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]    
    public class NetworkConnectModeSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Id")]
        private int id;

        /// <summary>
        /// The name is serialized alongside the number, but RealObject ignores it and relies on id
        /// alone.
        /// </summary>
        [DataMember(Name = "Value")]
        private string value;

        private ExtensionDataObject extensionData;

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnectModeSurrogate"/> class.
        /// </summary>
        /// <param name="networkConnectMode">The network connect mode.</param>
        public NetworkConnectModeSurrogate(NetworkConnectMode networkConnectMode)
        {
            this.id = (int)networkConnectMode;
            this.value = networkConnectMode.ToString();
        }

        public object RealObject
        {
            get 
            {
                // Casting an int to an enum does no range check, so an id with no matching member
                // yields an undefined mode instead of failing.
                return (NetworkConnectMode)this.id;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionData;
            }

            set
            {
                this.extensionData = value;
            }
        }
    }
}
