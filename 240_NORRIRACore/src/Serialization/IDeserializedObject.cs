namespace NORRIRA.Core.Serialization
{
    using Microsoft.Practices.Unity;

    /// <summary>
    /// A serialized stand-in that gives the real object once deserialized.
    /// </summary>
    public interface IDeserializedObject
    {
        object RealObject { get; }
    }

    /// <summary>
    /// A serialized stand-in that needs the container to build the real object.
    /// </summary>
    public interface IDeserializedContainerObject : IDeserializedObject
    {
        IUnityContainer Container { get; set; }
    }
}
