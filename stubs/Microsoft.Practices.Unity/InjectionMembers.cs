// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): injection members under the old names, each turned into its Unity 5 counterpart.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Base class for objects that can be used to configure what class members get injected by the container.
    /// </summary>
    public abstract class InjectionMember
    {
        internal abstract global::Unity.Injection.InjectionMember ToUnity();
    }

    /// <summary>
    /// Selects the constructor (by the given values or types) that the container calls.
    /// </summary>
    public class InjectionConstructor : InjectionMember
    {
        private readonly object[] parameterValues;

        public InjectionConstructor(params object[] parameterValues)
        {
            this.parameterValues = parameterValues ?? new object[0];
        }

        internal override global::Unity.Injection.InjectionMember ToUnity()
        {
            return new global::Unity.Injection.InjectionConstructor(parameterValues);
        }
    }

    /// <summary>
    /// Sets a property: with a value, to that value; without one, to what the container resolves for its type.
    /// </summary>
    public class InjectionProperty : InjectionMember
    {
        private readonly string propertyName;
        private readonly object propertyValue;
        private readonly bool hasValue;

        public InjectionProperty(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public InjectionProperty(string propertyName, object propertyValue)
        {
            this.propertyName = propertyName;
            this.propertyValue = propertyValue;
            hasValue = true;
        }

        internal override global::Unity.Injection.InjectionMember ToUnity()
        {
            return hasValue ? new global::Unity.Injection.InjectionProperty(propertyName, propertyValue) : new global::Unity.Injection.InjectionProperty(propertyName);
        }
    }
}
