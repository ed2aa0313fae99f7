using System;
using System.Runtime.Serialization;
using System.Security;

namespace NORRIRA.Core.Serialization
{
  /// <summary>
  /// Provides a facade design pattern wrapper class for a <see cref="ISerializationSurrogate"/>.
  /// </summary>
  /// <typeparam name="TObject">Type of the serialization object that provides custom serialization.</typeparam>
  public abstract class SerializationSurrogate<TObject> : ISerializationSurrogate
  {
    /// <summary>
    /// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the target object.
    /// </summary>
    /// <param name="obj">The object to populate with data.</param>
    /// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
    /// <param name="context">The destination <see cref="StreamingContext"/> for this serialization.</param>
    protected abstract void GetObjectData(TObject obj, SerializationInfo info, StreamingContext context);

    /// <summary>
    /// Populates an object with the data contained in a <see cref="SerializationInfo"/> instance.
    /// </summary>
    /// <param name="obj">The objected to populate with data.</param>
    /// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
    /// <param name="context">The source <see cref="StreamingContext"/> for this deserialization.</param>
    /// <param name="selector">Type of <see cref="ISurrogateSelector"/> specified in the original call to <see cref="IFormatter.Deserialize(System.IO.Stream)"/>.</param>
    /// <returns>The deserialized object.</returns>
    protected abstract TObject SetObjectData(TObject obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector);

    /// <summary>
    /// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the target object.
    /// </summary>
    /// <param name="obj">The object to populate with data.</param>
    /// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
    /// <param name="context">The destination <see cref="StreamingContext"/> for this serialization.</param>
    [SecurityCritical]
    public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
    {
      this.GetObjectData((TObject)obj, info, context);
    }

    /// <summary>
    /// Populates a <see cref="System.Object"/> using the information in the specified <see cref="SerializationInfo"/>.
    /// </summary>
    /// <param name="obj">The object to populate with data.</param>
    /// <param name="info">The <see cref="SerializationInfo"/> containing the missing data.</param>
    /// <param name="context">The source <see cref="StreamingContext"/> for this deserialization.</param>
    /// <param name="selector">Type of <see cref="ISurrogateSelector"/> specified in the original call to <see cref="IFormatter.Deserialize(System.IO.Stream)"/>.</param>
    /// <returns>The object populated with the data of <paramref name="info"/>.</returns>
    [SecurityCritical]
    public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
    {
      return this.SetObjectData((TObject)obj, info, context, selector);
    }
  }
}
