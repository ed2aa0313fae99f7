/*
 * Serializes a ChannelCategory as its integer id plus its name and rebuilds the enum from the id
 * through RealObject. ExtensionData carries members this contract does not declare.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "ChannelCategory", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ChannelCategorySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Id")]
        private int id;

        [DataMember(Name = "Value")]
        private string value;

        public object RealObject
        {
            // The cast accepts any integer, so an id with no named member still yields a
            // ChannelCategory value.
            get { return (ChannelCategory)id; }
        }

        public ChannelCategorySurrogate(ChannelCategory channelCategory)
        {
            id = (int)channelCategory;
            // The name is written alongside the id, but RealObject never reads it back.
            value = channelCategory.ToString();
        }

        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    }
}
