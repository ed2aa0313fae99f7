/*
 * An abstract base that resolves information elements for complement tasks by reflecting over one
 * assembly. Internal callers first relay the provider's resolved identities, then read
 * Descriptors, InformationElements or UnresolvedInformationElementTypes. Each of those reads calls
 * a virtual method afresh with no caching, and subclasses may override the hooks to supply results
 * another way. By default, descriptors come from a static property on each descriptor type.
 * Elements come from constructing every concrete exported InformationElement subclass with
 * placeholder metadata, while the types that cannot be built are recorded.
 */
namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.Core.Reflection;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base clas for resolving information elements for complement tasks.
    /// </summary>
    public abstract partial class Resolver
    {
        /// <summary>
        /// Called to relay the resolved information element identities.
        /// </summary>
        /// <param name="resolvedIdentities">Information element identities available from the provider.</param>
        internal void ResolvedIdentities(HashSet<InformationElementIdentity> resolvedIdentities)
        {
            // Only forwards to the virtual hook. The base hook does nothing, so identities are
            // kept only by subclasses that override it.
            OnResolvedIdentities(resolvedIdentities);
        }

        /// <summary>
        /// Descriptors for the information elements to be complemented.
        /// </summary>
        internal ICollection<InformationElementDescriptor> Descriptors
        {
            get
            {
                return GetDescriptors();
            }
        }

        /// <summary>
        /// Information elements for complement tasks, but are already resolved from application sources.
        /// </summary>
        internal ICollection<InformationElement> InformationElements
        {
            get
            {
                ICollection<Type> unresolvedInformationElementTypes;
                // The out list is discarded here. Reading this property and
                // UnresolvedInformationElementTypes each runs the full construction pass, so
                // reading both builds every element twice.
                return GetInformationElements(out unresolvedInformationElementTypes);
            }
        }

        /// <summary>
        /// Types of information element for complement tasks, but are not resolved from application sources.
        /// </summary>
        internal ICollection<Type> UnresolvedInformationElementTypes
        {
            get
            {
                ICollection<Type> unresolvedInformationElementTypes;
                // The element list is built and thrown away just to obtain the out list.
                GetInformationElements(out unresolvedInformationElementTypes);
                return unresolvedInformationElementTypes;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="assembly">Assembly to be resolved.</param>
        protected Resolver(Assembly assembly)
        {
            // Stored as given, without a null check; only the default lookups below read it.
            Assembly = assembly;
        }

        /// <summary>
        /// Called to relay the resolved information element identities.
        /// </summary>
        /// <param name="resolvedIdentities">Information element identities available from the provider.</param>
        protected virtual void OnResolvedIdentities(HashSet<InformationElementIdentity> resolvedIdentities)
        {
        }

        /// <summary>
        /// Descriptors for the information elements to be complemented.
        /// </summary>
        /// <returns>A collection of InformationElementDescriptor instances.</returns>
        protected virtual ICollection<InformationElementDescriptor> GetDescriptors()
        {
            IEnumerable<Type> descriptorTypes = TypeLoader.GetTypes<InformationElementDescriptor>(Assembly);
            List<InformationElementDescriptor> descriptors = new List<InformationElementDescriptor>();

            foreach (Type type in descriptorTypes)
            {
                try
                {
                    // Each candidate type is expected to expose a static property named by
                    // InformationElementDescriptorPropertyName. Its getter is invoked with a null
                    // target and the result is cast to a descriptor.
                    PropertyInfo propertyInfo = type.GetProperty(InformationElementDescriptorPropertyName);
                    InformationElementDescriptor descriptor = (InformationElementDescriptor)propertyInfo.GetGetMethod().Invoke(null, null);
                    descriptors.Add(descriptor);
                }
                catch (TypeInitializationException ex)
                {
                    // A failing static initializer surfaces here. The message joins the type name,
                    // the wrapper's message and the innermost exception's type, message and
                    // source. It is traced as critical, and the original exception is rethrown
                    // with its stack intact, so one broken descriptor type aborts the whole list.
                    string message = string.Empty;

                    message += string.Format(CultureInfo.InvariantCulture, "Descriptor Type={0}", type.FullName);
                    message += string.Format(CultureInfo.InvariantCulture, " TypeInitializationException={0}", ex.Message);

                    Exception innerException = ex.GetBaseException();
                    message += string.Format(CultureInfo.InvariantCulture, " InnerException={0}:{1}:{2}", innerException.GetType().Name, innerException.Message, innerException.Source);

                    Tracer.Write(TraceCategory.Framework, TraceEventType.Critical, "{0}", message);

                    throw;
                }
                catch (TargetInvocationException ex)
                {
                    // Exceptions thrown inside the getter arrive wrapped by reflection. They are
                    // traced the same way and rethrown, so again no partial list is returned.
                    string message = string.Format(CultureInfo.InvariantCulture, " TargetInvocationException={0}", ex.Message);

                    Exception innerException = ex.GetBaseException();
                    string innerMessage = string.Format(CultureInfo.InvariantCulture, " InnerException={0}:{1}:{2}", innerException.GetType().Name, innerException.Message, innerException.Source);

                    Tracer.Write(TraceCategory.Framework, TraceEventType.Critical, "Required property {0} always respond with InvalidOperationException {1}{2}", InformationElementDescriptorPropertyName, message, innerMessage);

                    throw;
                }
            }

            return descriptors;
        }

        /// <summary>
        /// Information elements for complement tasks, but are already resolved from application sources.
        /// </summary>
        /// <param name="unresolvedInformationElementTypes">Types of information elements that cannot be resolved.</param>
        /// <returns>A collection of InformationElement instances.</returns>
        protected virtual ICollection<InformationElement> GetInformationElements(out ICollection<Type> unresolvedInformationElementTypes)
        {
            unresolvedInformationElementTypes = new List<Type>();

            // IsSubclassOf excludes InformationElement itself, and generic or abstract types are
            // skipped because they cannot be instantiated as they stand. Only public exported
            // types are considered.
            IEnumerable<Type> types = Assembly.GetExportedTypes().Where(type => type.IsSubclassOf(typeof(InformationElement)) && !type.IsGenericType && !type.IsAbstract);
            IList<InformationElement> informationElements = new List<InformationElement>();

            // Grab the metadata constructor
            foreach (Type type in types)
            {
                ConstructorInfo constructorInfo;

                // We look for two types of constructors
                // (1) Metadata constructor
                // (2) (UtcTime, ProviderCompoundIdentity, T, ..., T) where there is at least ONE T parameter

                // First, assume we have (1)
                Type[] parameterTypes = { typeof(UtcTime), typeof(ProviderCompoundIdentity) };
                // DeclaredOnly, combined with both the public and non-public instance flags, finds
                // a constructor declared on this exact type whatever its accessibility. The
                // constructor must take exactly (UtcTime, ProviderCompoundIdentity).
                constructorInfo = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, parameterTypes, null);

                // We have familiar constructor with metadata parameters, let's use it
                if (constructorInfo != null)
                {
                    // The placeholder metadata is the minimum time and the empty provider
                    // identity.
                    object[] parameters = { UtcTime.MinValue, ProviderCompoundIdentity.Empty };
                    try
                    {
                        InformationElement informationElement = constructorInfo.Invoke(parameters) as InformationElement;
                        if (informationElement != null)
                        {
                            informationElements.Add(informationElement);
                        }
                        else
                        {
                            unresolvedInformationElementTypes.Add(type);
                            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Could not construct default information element of type \"{0}\" with assembly qualified name \"{1}\"", type.Name, type.AssemblyQualifiedName);
                        }
                        // Once the metadata constructor exists, the type is finished whether or
                        // not construction succeeded; the longer constructors are not tried as a
                        // fallback.
                        continue;
                    }
                    catch (Exception)
                    {
                        // Any exception from the constructor is swallowed. A type whose
                        // constructor rejects the placeholder values is therefore reported as
                        // unresolved rather than stopping the pass.
                        unresolvedInformationElementTypes.Add(type);
                        Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Could not construct default information element of type \"{0}\" with assembly qualified name \"{1}\"", type.Name, type.AssemblyQualifiedName);
                        continue;
                    }
                }

                // Next, assume we have (2)
                IEnumerable<ConstructorInfo> constructorInfos = type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(info => info.GetParameters().Length > 2);

                // Find the first constructor that has two properties with type of UtcTime and ProviderCompoundIdentity
                constructorInfo = constructorInfos.FirstOrDefault(info => info.GetParameters()[0].ParameterType == typeof(UtcTime) && info.GetParameters()[1].ParameterType == typeof(ProviderCompoundIdentity));
                // Of the constructors with more than two parameters, the first whose leading two
                // are UtcTime and ProviderCompoundIdentity is used. When several match, which one
                // wins follows the order reflection returns them in, and that order is not
                // guaranteed.
                if (constructorInfo != null)
                {
                    List<object> parameters = new List<object>() { UtcTime.MinValue, ProviderCompoundIdentity.Empty };
                    foreach (ParameterInfo parameterInfo in constructorInfo.GetParameters().Skip(2))
                    {
                        // Each remaining parameter gets its type's default. For example, a
                        // constructor (UtcTime, ProviderCompoundIdentity, int, string) is invoked
                        // with UtcTime.MinValue, ProviderCompoundIdentity.Empty, 0 and null.
                        parameters.Add(GetDefaultValue(parameterInfo.ParameterType));
                    }

                    try
                    {
                        InformationElement informationElement = constructorInfo.Invoke(parameters.ToArray()) as InformationElement;
                        if (informationElement != null)
                        {
                            informationElements.Add(informationElement);
                        }
                        else
                        {
                            unresolvedInformationElementTypes.Add(type);
                            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Could not construct default information element of type \"{0}\" with assembly qualified name \"{1}\"", type.Name, type.AssemblyQualifiedName);
                        }
                        continue;
                    }
                    catch (Exception)
                    {
                        unresolvedInformationElementTypes.Add(type);
                        Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Could not construct default information element of type \"{0}\" with assembly qualified name \"{1}\"", type.Name, type.AssemblyQualifiedName);
                        continue;
                    }
                }

                // No metadata constructor
                unresolvedInformationElementTypes.Add(type);
                // Reached only when neither constructor shape exists. The type is listed as
                // unresolved and traced at verbose level.
                Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Missing metadata constructor(UtcTime, ProviderCompoundIdentity) in subclass \"{0}\" (assembly qualified name \"{1}\")", type.Name, type.AssemblyQualifiedName);
            }

            // The unresolved types go back only through the out parameter, and constructor
            // failures never propagate out of this method.
            return informationElements;
        }

        #region Member Functions

        private static object GetDefaultValue(Type t)
        {
            if (t.IsValueType)
            {
                // Creating a value type with no arguments yields its zeroed default, such as 0 or
                // false; reference types get null.
                return Activator.CreateInstance(t);
            }

            return null;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Set once by the constructor and read only by the default GetDescriptors and
        /// GetInformationElements.
        /// </summary>
        private Assembly Assembly { get; set; }

        #endregion
    }
}
