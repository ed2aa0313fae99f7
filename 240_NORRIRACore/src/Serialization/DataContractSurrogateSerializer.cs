using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace NORRIRA.Core.Serialization
{
  /// <summary>
  /// Provides easy to use serialization routines using data contract serialization and custom surrogates.
  /// </summary>
  public static class DataContractSurrogateSerializer
  {
    #region Static Methods

    /// <summary>
    /// Creates a new <see cref="XmlDictionaryReader"/> instance that reads data of the specified stream.
    /// </summary>
    /// <param name="stream">A stream.</param>
    /// <param name="readFragments">A <see cref="Boolean"/> indicating whether to read in fragment mode.</param>
    /// <returns>A <see cref="XmlDictionaryReader"/>.</returns>
    public static XmlDictionaryReader CreateReader(Stream stream, bool readFragments)
    {
      XmlDictionaryReader reader = null;
      if (readFragments)
      {
        XmlReaderSettings settings = new XmlReaderSettings()
        {
          ConformanceLevel = ConformanceLevel.Fragment,
          CloseInput = false
        };

        reader = XmlDictionaryReader.CreateDictionaryReader(XmlReader.Create(stream, settings));
      }
      else
      {
        XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
        quotas.MaxStringContentLength = XmlDictionaryReaderQuotas.Max.MaxStringContentLength;

        reader = XmlDictionaryReader.CreateTextReader(stream, quotas);
      }

      return reader;
    }

    /// <summary>
    /// Creates a new <see cref="XmlDictionaryWriter"/> instance that writes data to the specified stream.
    /// </summary>
    /// <param name="stream">A stream.</param>
    /// <returns>A <see cref="XmlDictionaryWriter"/>.</returns>
    public static XmlDictionaryWriter CreateWriter(Stream stream)
    {
      return XmlDictionaryWriter.CreateTextWriter(stream, System.Text.Encoding.UTF8, false);
    }

    #region Serialize

    /// <summary>
    /// Serializes an object to the specified stream.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to serialize.</typeparam>
    /// <param name="obj">The object to serialize.</param>
    /// <param name="stream">A stream.</param>
    /// <param name="surrogate">A <see cref="IDataContractSurrogate"/>.</param>
    public static void Serialize<TObject>(TObject obj, Stream stream, IDataContractSurrogate surrogate)
    {
      using (XmlDictionaryWriter writer = DataContractSurrogateSerializer.CreateWriter(stream))
      {
        Serialize(obj, writer, surrogate);
      }
    }

    /// <summary>
    /// Serializes an object to the specified stream.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to serialize.</typeparam>
    /// <typeparam name="TSurrogate">Type of the surrogate to use.</typeparam>
    /// <param name="obj">The object to serialize.</param>
    /// <param name="stream">A stream.</param>
    public static void Serialize<TObject, TSurrogate>(TObject obj, Stream stream)
      where TSurrogate : IDataContractSurrogate, new()
    {
      Serialize(obj, stream, new TSurrogate());
    }

    /// <summary>
    /// Serializes an object using the specified <see cref="XmlWriter"/>.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to serialize.</typeparam>
    /// <param name="obj">The object to serialize.</param>
    /// <param name="writer">A <see cref="XmlDictionaryWriter"/>.</param>
    /// <param name="surrogate">A <see cref="IDataContractSurrogate"/>.</param>
    public static void Serialize<TObject>(TObject obj, XmlDictionaryWriter writer, IDataContractSurrogate surrogate)
    {
      Collection<Type> knownTypes = new Collection<Type>();
      surrogate.GetKnownCustomDataTypes(knownTypes);

      System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(obj.GetType(), knownTypes, Int32.MaxValue, false, false, surrogate);
      try
      {
        serializer.WriteObject(writer, obj);
      }
      catch (SerializationException ex)
      {
        NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Core, NORRIRA.Core.Trace.TraceEventType.Error, ex.ToString());
        throw;
      }
    }

    /// <summary>
    /// Serializes an object using the specified <see cref="XmlWriter"/>.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to serialize.</typeparam>
    /// <typeparam name="TSurrogate">Type of the surrogate to use.</typeparam>
    /// <param name="obj">The object to serialize.</param>
    /// <param name="writer">A <see cref="XmlDictionaryWriter"/>.</param>
    public static void Serialize<TObject, TSurrogate>(TObject obj, XmlDictionaryWriter writer)
      where TSurrogate : IDataContractSurrogate, new()
    {
      Serialize(obj, writer, new TSurrogate());
    }

    #endregion

    #region Deserialize

    /// <summary>
    /// Deserializes an object from the specified stream.
    /// </summary>
    /// <param name="type">Type of the object to deserialize.</param>
    /// <param name="stream">A stream.</param>
    /// <param name="surrogate">A <see cref="IDataContractSurrogate"/>.</param>
    /// <returns>The deserialized object.</returns>
    public static object Deserialize(Type type, Stream stream, IDataContractSurrogate surrogate)
    {
      using (XmlDictionaryReader reader = DataContractSurrogateSerializer.CreateReader(stream, false))
      {
        return Deserialize(type, reader, surrogate);
      }
    }

    /// <summary>
    /// Deserializes an object from the specified stream.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to deserialize.</typeparam>
    /// <param name="stream">A stream.</param>
    /// <param name="surrogate">A <see cref="IDataContractSurrogate"/>.</param>
    /// <returns>The deserialized object.</returns>
    public static TObject Deserialize<TObject>(Stream stream, IDataContractSurrogate surrogate)
    {
      if (typeof(TObject) != typeof(object))
      {
        return (TObject)DataContractSurrogateSerializer.Deserialize(typeof(TObject), stream, surrogate);
      }

      throw new InvalidDataException();
    }

    /// <summary>
    /// Deserializes an object from the specified stream.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to deserialize.</typeparam>
    /// <typeparam name="TSurrogate">Type of the surrogate to use.</typeparam>
    /// <param name="stream">A stream.</param>
    /// <returns>The deserialized object.</returns>
    public static TObject Deserialize<TObject, TSurrogate>(Stream stream)
      where TSurrogate : IDataContractSurrogate, new()
    {
      return DataContractSurrogateSerializer.Deserialize<TObject>(stream, new TSurrogate());
    }

    /// <summary>
    /// Deserializes an object using the specified <see cref="XmlDictionaryReader"/>.
    /// </summary>
    /// <param name="type">Type of the object to deserialize.</param>
    /// <param name="reader">A <see cref="XmlDictionaryReader"/>.</param>
    /// <param name="surrogate">A <see cref="IDataContractSurrogate"/>.</param>
    /// <returns>The deserialized object.</returns>
    public static object Deserialize(Type type, XmlDictionaryReader reader, IDataContractSurrogate surrogate)
    {
      Collection<Type> knownTypes = new Collection<Type>();
      surrogate.GetKnownCustomDataTypes(knownTypes);

      DataContractResolver resolver = null;
      System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(type, knownTypes, Int32.MaxValue, false, false, surrogate, resolver);

      return serializer.ReadObject(reader);
    }

    /// <summary>
    /// Deserializes an object using the specified <see cref="XmlDictionaryReader"/>.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to deserialize.</typeparam>
    /// <param name="reader">A <see cref="XmlDictionaryReader"/>.</param>
    /// <param name="surrogate">A <see cref="IDataContractSurrogate"/>.</param>
    /// <returns>The deserialized object.</returns>
    public static TObject Deserialize<TObject>(XmlDictionaryReader reader, IDataContractSurrogate surrogate)
    {
      if (typeof(TObject) != typeof(object))
      {
        return (TObject)DataContractSurrogateSerializer.Deserialize(typeof(TObject), reader, surrogate);
      }

      throw new InvalidDataException();
    }

    /// <summary>
    /// Deserializes an object using the specified <see cref="XmlReader"/>.
    /// </summary>
    /// <typeparam name="TObject">Type of the object to deserialize.</typeparam>
    /// <typeparam name="TSurrogate">Type of the surrogate to use.</typeparam>
    /// <param name="reader">A <see cref="XmlDictionaryReader"/>.</param>
    /// <returns>The deserialized object.</returns>
    public static TObject Deserialize<TObject, TSurrogate>(XmlDictionaryReader reader)
      where TSurrogate : IDataContractSurrogate, new()
    {
      return DataContractSurrogateSerializer.Deserialize<TObject>(reader, new TSurrogate());
    }

    #endregion

    #endregion
  }
}
