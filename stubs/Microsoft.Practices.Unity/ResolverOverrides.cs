// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): resolver overrides under the old names, each turned into its Unity 5 counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Base class for objects that override the values the container would resolve.
    /// </summary>
    public abstract class ResolverOverride
    {
        internal abstract IEnumerable<global::Unity.Resolution.ResolverOverride> ToUnity();
    }

    /// <summary>
    /// Overrides the value given to a constructor parameter of the given name.
    /// </summary>
    public class ParameterOverride : ResolverOverride
    {
        private readonly string parameterName;
        private readonly object parameterValue;

        public ParameterOverride(string parameterName, object parameterValue)
        {
            this.parameterName = parameterName;
            this.parameterValue = parameterValue;
        }

        internal override IEnumerable<global::Unity.Resolution.ResolverOverride> ToUnity()
        {
            yield return new global::Unity.Resolution.ParameterOverride(parameterName, parameterValue);
        }
    }

    /// <summary>
    /// A set of parameter overrides, filled with a collection initializer.
    /// </summary>
    public class ParameterOverrides : ResolverOverride, IEnumerable<ParameterOverride>
    {
        private readonly List<ParameterOverride> overrides = new List<ParameterOverride>();

        public void Add(string parameterName, object parameterValue)
        {
            overrides.Add(new ParameterOverride(parameterName, parameterValue));
        }

        public IEnumerator<ParameterOverride> GetEnumerator()
        {
            return overrides.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal override IEnumerable<global::Unity.Resolution.ResolverOverride> ToUnity()
        {
            return overrides.SelectMany(o => o.ToUnity());
        }
    }

    /// <summary>
    /// Overrides the value resolved for every dependency of the given type.
    /// </summary>
    public class DependencyOverride : ResolverOverride
    {
        private readonly Type typeToConstruct;
        private readonly object dependencyValue;

        public DependencyOverride(Type typeToConstruct, object dependencyValue)
        {
            this.typeToConstruct = typeToConstruct;
            this.dependencyValue = dependencyValue;
        }

        internal override IEnumerable<global::Unity.Resolution.ResolverOverride> ToUnity()
        {
            yield return new global::Unity.Resolution.DependencyOverride(typeToConstruct, dependencyValue);
        }
    }

    /// <summary>
    /// Overrides the value resolved for every dependency of type <typeparamref name="T"/>.
    /// </summary>
    public class DependencyOverride<T> : DependencyOverride
    {
        public DependencyOverride(object dependencyValue)
            : base(typeof(T), dependencyValue)
        {
        }
    }
}
