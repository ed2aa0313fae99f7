namespace NORRIRA.Business
{
  using System.Runtime.Serialization;
  using NORRIRA.Core.Serialization;
  using NORRIRA.DataModel;

  /// <summary>
  /// Surrogate of <see cref="Business.Descriptor"/>: keeps its name, the derived surrogate builds the rest.
  /// </summary>
  [DataContract(Name = "Descriptor", Namespace = AscomSerializationSettings.Namespace)]
  public abstract class DescriptorSurrogate : IDeserializedObject, IExtensibleDataObject
  {
    /// <summary>
    /// The name of the descriptor.
    /// </summary>
    [DataMember(Name = "Name")]
    private Name name;

    /// <summary>
    /// Initializes a new instance of the <see cref="DescriptorSurrogate"/> class.
    /// </summary>
    /// <param name="descriptor">The descriptor.</param>
    protected DescriptorSurrogate(Descriptor descriptor)
    {
      this.name = descriptor.Name;
    }

    /// <summary>
    /// Called when [real descriptor].
    /// </summary>
    /// <returns>The real descriptor, without its name.</returns>
    protected abstract Descriptor OnRealDescriptor();

    /// <summary>
    /// Gets the real descriptor.
    /// </summary>
    public object RealObject
    {
      get
      {
        Descriptor descriptor = this.OnRealDescriptor();

        descriptor.Name = this.name;

        return descriptor;
      }
    }

    /// <summary>
    /// Gets or sets the data that the contract does not know.
    /// </summary>
    public ExtensionDataObject ExtensionData { get; set; }
  }
}
