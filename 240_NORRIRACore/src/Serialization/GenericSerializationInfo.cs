using System;
using System.Runtime.Serialization;

namespace NORRIRA.Core.Serialization
{
  /// <summary>
  /// Provides access to serialized property values.
  /// </summary>
  public class GenericSerializationInfo
  {
    private readonly SerializationInfo serializationInfo;

    /// <summary>
    /// Creates a new <see cref="GenericSerializationInfo"/> instance using the specified <see cref="SerializationInfo"/> instance.
    /// </summary>
    /// <param name="info">A <see cref="SerializationInfo"/> instance that contains the information for deserialization.</param>
    public GenericSerializationInfo(SerializationInfo info)
    {
      if (info == null)
      {
        throw new ArgumentNullException("info");
      }

      this.serializationInfo = info;
    }

    /// <summary>
    /// Adds a value with the specified name to the serialization info.
    /// </summary>
    /// <typeparam name="TObject">Type of the value to add.</typeparam>
    /// <param name="name">The name of the value that is being serialized.</param>
    /// <param name="value">The value to serialize.</param>
    public void AddValue<TObject>(string name, TObject value)
    {
      this.serializationInfo.AddValue(name, value, value.GetType());
    }

    /// <summary>
    /// Retrieves a value with the specified name from the serialization info.
    /// </summary>
    /// <typeparam name="TObject">Type of the value to retrieve.</typeparam>
    /// <param name="name">The name of the value to retrieve.</param>
    /// <returns>The value with the specified name.</returns>
    public TObject GetValue<TObject>(string name)
    {
      return (TObject)this.serializationInfo.GetValue(name, typeof(TObject));
    }
  }
}
