namespace NORRIRA.Business
{
  using System.Runtime.Serialization;
  using NORRIRA.Core.Serialization;

  /// <summary>
  /// Surrogate of <see cref="Business.UniqueDescriptor"/>
  /// </summary>
  [DataContract(Name = "UniqueDescriptor", Namespace = AscomSerializationSettings.Namespace)]
  public abstract class UniqueDescriptorSurrogate : DescriptorSurrogate
  {
    /// <summary>
    /// The identity of the descriptor.
    /// </summary>
    [DataMember(Name = "Identity")]
    private System.Guid identity;

    /// <summary>
    /// Called when [unique descriptor].
    /// </summary>
    protected abstract UniqueDescriptor OnUniqueDescriptor();

    /// <summary>
    /// Initializes a new instance of the <see cref="UniqueDescriptorSurrogate"/> class.
    /// </summary>
    /// <param name="descriptor">The descriptor.</param>
    protected UniqueDescriptorSurrogate(UniqueDescriptor descriptor)
      : base(descriptor)
    {
      this.identity = descriptor.Identity;
    }

    /// <summary>
    /// Called when [real descriptor].
    /// </summary>
    /// <returns>The real descriptor.</returns>
    protected sealed override Descriptor OnRealDescriptor()
    {
      UniqueDescriptor descriptor = this.OnUniqueDescriptor();

      descriptor.Identity = identity;

      return descriptor;
    }
  }
}
