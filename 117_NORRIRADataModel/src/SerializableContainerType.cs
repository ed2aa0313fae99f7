/*
 * Container kinds in the data contract. A member without EnumMember cannot be serialized.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
  [DataContract(Name = "SerializableContainerType", Namespace = XmlRootNamespace.Value)]
  public enum SerializableContainerType
  {
    [EnumMember]
    Full,
    [EnumMember]
    Master,
    [EnumMember]
    Delta
  }
}
