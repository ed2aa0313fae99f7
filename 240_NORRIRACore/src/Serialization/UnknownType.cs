/*
 * Holds no members of its own; through IExtensibleDataObject, the data contract serializer keeps
 * unrecognized XML content of this contract in ExtensionData.
 */
using System.Runtime.Serialization;

namespace NORRIRA.Core.Serialization
{
  [DataContract(Name = "UnknownType", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
  public class UnknownType : IExtensibleDataObject
  {
    #region Fields

    private ExtensionDataObject du;

    #endregion

    #region Properties

    /// <summary>
    /// Set during deserialization and read back on serialization, so that content survives a round
    /// trip.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
      get
      {
        return this.du;
      }
      set
      {
        this.du = value;
      }
    }

    #endregion

    #region Methods

    public override string ToString()
    {
      return "{UnknownType}";
    }

    #endregion
  }
}
