using System.Runtime.Serialization;

namespace NORRIRA.Core.Serialization
{
  /// <summary>
  /// A surrogate that serializes an object as one content value and builds the object again from it.
  /// </summary>
  /// <typeparam name="TContent">Type of the serialized content.</typeparam>
  [DataContract(Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
  public abstract class ContentSurrogate<TContent> : IDeserializedObject, IExtensibleDataObject
  {
    [DataMember(Name = "Content")]
    private TContent content;

    protected ContentSurrogate()
    {
    }

    protected ContentSurrogate(TContent content)
    {
      this.content = content;
    }

    /// <summary>
    /// Called by <see cref="RealObject"/> to convert the content to an instance of the surrogated type.
    /// </summary>
    protected abstract object OnCreateRealObject(TContent content);

    public object RealObject
    {
      get { return this.OnCreateRealObject(this.content); }
    }

    public ExtensionDataObject ExtensionData { get; set; }
  }

  /// <summary>
  /// A surrogate that serializes an object as two content values and builds the object again from them.
  /// </summary>
  [DataContract(Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
  public abstract class ContentSurrogate<TFirst, TSecond> : IDeserializedObject, IExtensibleDataObject
  {
    [DataMember(Name = "First")]
    private TFirst first;

    [DataMember(Name = "Second")]
    private TSecond second;

    protected ContentSurrogate()
    {
    }

    protected ContentSurrogate(TFirst first, TSecond second)
    {
      this.first = first;
      this.second = second;
    }

    protected abstract object OnCreateRealObject(TFirst first, TSecond second);

    public object RealObject
    {
      get { return this.OnCreateRealObject(this.first, this.second); }
    }

    public ExtensionDataObject ExtensionData { get; set; }
  }

  /// <summary>
  /// A surrogate that serializes an object as three content values and builds the object again from them.
  /// </summary>
  [DataContract(Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
  public abstract class ContentSurrogate<TFirst, TSecond, TThird> : IDeserializedObject, IExtensibleDataObject
  {
    [DataMember(Name = "First")]
    private TFirst first;

    [DataMember(Name = "Second")]
    private TSecond second;

    [DataMember(Name = "Third")]
    private TThird third;

    protected ContentSurrogate()
    {
    }

    protected ContentSurrogate(TFirst first, TSecond second, TThird third)
    {
      this.first = first;
      this.second = second;
      this.third = third;
    }

    protected abstract object OnCreateRealObject(TFirst first, TSecond second, TThird third);

    public object RealObject
    {
      get { return this.OnCreateRealObject(this.first, this.second, this.third); }
    }

    public ExtensionDataObject ExtensionData { get; set; }
  }
}
