using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
  /// <summary>
  /// The IIdentifiable interface must be implemented by all DataModel objects. DataModel
  /// classes use one or more Identity properties to determine similarity between
  /// object instances. The value of Identity properties cannot be changed within
  /// the lifetime of the ctreated object, other that in the constructor of the object.
  /// </summary>
  public interface IIdentifiable
  {
    /// <summary>
    /// Return the provider instance identity for the object
    /// </summary>
    ProviderCompoundIdentity
    ProviderInstanceIdentity { get; }
    /// <summary>
    /// Return the producer identity for the object.
    /// </summary>
    ProducerIdentity
    ProducerIdentity { get; }
    /// <summary>
    /// Return the session identity for the object.
    /// </summary>
    int
    SessionIdentity { get; }
    /// <summary>
    /// Return the UtcTime for the object.
    /// </summary>
    UtcTime
    UtcTime { get; }
    /// <summary>
    /// Return the IdentityValue identity for the object.
    /// </summary>
    int
    IdentityValue { get; }
    /// <summary>
    /// Returns whether the object is a message - if it is true then IsMessage(MessageIdentity) can be called.
    /// </summary>
    bool IsMessage();
    /// <summary>
    /// Returns whether the object is a message of a certain type.
    /// </summary>
    bool IsMessage(MessageIdentity identity);
    /// <summary>
    /// Returns whether the object represents a value.
    /// </summary>
    bool IsInformationElement();
    /// <summary>
    /// Returns whether the object represents a value of a certain type.
    /// </summary>
    bool IsInformationElement(InformationElementIdentity identity);
    /// <summary>
    /// Returns whether the object represents a service item.
    /// </summary>
    bool IsServiceInformation();
    /// <summary>
    /// Returns whether the object represents a value of a certain service item.
    /// </summary>
    bool IsServiceInformation(ServiceIdentity identity);
    /// <summary>
    /// Returns the radio technologies of the selected subscription.
    /// </summary>
    RadioTechnology RadioTechnologies { get; }
  }
}
