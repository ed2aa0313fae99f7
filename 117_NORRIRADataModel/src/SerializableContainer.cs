/*
 * Abstract data-contract base for everything the container reader and writer stream. Every
 * container carries a required time and a required type.
 */
using System.Runtime.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "SerializableContainer", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public abstract class SerializableContainer : IExtensibleDataObject
    {
        /// <summary>
        /// Order 0 puts time first in the serialized form. It is stored through UtcTimeSurrogate
        /// because the contract serializes the surrogate rather than UtcTime itself.
        /// </summary>
        [DataMember(Name = "Time", IsRequired = true, Order = 0)]
        private UtcTimeSurrogate time;
        [DataMember(Name = "Type", IsRequired = true, Order = 1)]
        private SerializableContainerType type;
        /// <summary>
        /// Holds members from a newer contract that this type does not know, so they come back out
        /// when the object is written again.
        /// </summary>
        private ExtensionDataObject extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        public UtcTime Time
        {
            // Unwraps the surrogate by casting its RealObject back to UtcTime.
            get { return (UtcTime) time.RealObject; }
        }

        public SerializableContainerType ContainerType
        {
            get { return type; }
        }

        protected SerializableContainer(UtcTime time, SerializableContainerType containerType)
        {
            this.time = new UtcTimeSurrogate(time);
            type = containerType;
        }
    }
}
