/*
 * Maps real CLR types to surrogate types for DataContractSerializer and converts objects between
 * them in both directions. Add or ReplaceSurrogate fill the surrogates dictionary, and the
 * IDataContractSurrogate callbacks read it. GetDataContractType and GetObjectToSerialize swap a
 * real type or instance for its surrogate on write. GetDeserializedObject hands back the wrapped
 * real object on read. Clone needs the subclass Create to return an empty instance before it
 * copies the mappings.
 */
using System;
using System.Collections.ObjectModel;
using System.CodeDom;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Core.Serialization
{
	#region class BaseDataContractSurrogate
	public abstract class BaseDataContractSurrogate : IDataContractSurrogate
	{
        #region Fields
        /// <summary>
        /// Keyed by real type and valued by surrogate type; Add keeps the first surrogate
        /// registered for a real type.
        /// </summary>
        private readonly Dictionary<Type, Type> surrogates = new Dictionary<Type, Type>();
        #endregion

        #region Creation Member(s)
        /// <summary>
        /// Must return an instance with no mappings, since Clone copies every entry into it with
        /// Dictionary.Add, which throws on a key already present.
        /// </summary>
        protected abstract BaseDataContractSurrogate Create();
        #endregion

        #region Implements
        #region IDataContractSurrogate
        public object GetCustomDataToExport(Type clrType, Type dataContractType)
        {
            return null;
        }

        public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType)
        {
            return null;
        }

        /// <summary>
        /// An exact key match wins; only without one is a base class or interface key accepted, for
        /// example a derived type gets its base type's surrogate from the second lookup. An
        /// unmapped type is returned unchanged.
        /// </summary>
        public Type GetDataContractType(Type type)
        {
            Type mapped = surrogates.Where(mapping => mapping.Key == type).Select(mapping => mapping.Value).FirstOrDefault();

            if (mapped == null)
            {
                mapped = surrogates.Where(mapping => mapping.Key.IsAssignableFrom(type)).Select(mapping => mapping.Value).FirstOrDefault();
            }

            if (mapped != null)
            {
                return mapped;
            }
            else
            {
                return type;
            }
        }

        /// <summary>
        /// Acts only when the read object's runtime type differs from targetType. A container-aware
        /// object gets the Unity container before RealObject is read. Null and objects that are not
        /// IDeserializedObject pass through unchanged.
        /// </summary>
        public object GetDeserializedObject(object obj, Type targetType)
		{
            object unmapped = obj;

            if (obj != null && obj.GetType() != targetType)
            {
                IDeserializedObject deserialized = obj as IDeserializedObject;
                IDeserializedContainerObject containedObject = obj as IDeserializedContainerObject;

                if (containedObject != null)
                {
                    containedObject.Container = this.Container;
                }

                if (deserialized != null)
                {
                    unmapped = deserialized.RealObject;
                }
            }

            return unmapped;
		}

        /// <summary>
        /// Announces every registered surrogate type, then a fixed set of primitive arrays and
        /// UnknownType, as types the serializer may meet beyond the declared ones.
        /// </summary>
        public virtual void GetKnownCustomDataTypes(Collection<Type> customDataTypes)
		{
            foreach (Type surrogate in surrogates.Values)
            {
                customDataTypes.Add(surrogate);
            }

            // Register default support array serialization.
            customDataTypes.Add(typeof(long[]));
            customDataTypes.Add(typeof(int[]));
            customDataTypes.Add(typeof(short[]));
            customDataTypes.Add(typeof(byte[]));
            customDataTypes.Add(typeof(float[]));
            customDataTypes.Add(typeof(double[]));
            customDataTypes.Add(typeof(string[]));

            // Register default unknown type.
            customDataTypes.Add(typeof(UnknownType));
		}

		/// <summary>
		/// Null and objects already of targetType are returned as they are; otherwise obj is passed
		/// to a public or non-public one-argument constructor of the surrogate type.
		/// </summary>
		public object GetObjectToSerialize(object obj, Type targetType)
		{
            object surrogate = obj;

            if (obj != null)
            {
                Type type = obj.GetType();

                if (type != targetType)
                {
                    // If obj is a value type, or targetType is object, an interface or a type obj
                    // already is, the surrogate is looked up by obj's exact type or any key obj is
                    // an instance of, and a miss leaves targetType null so obj is returned
                    // unwrapped. Otherwise targetType itself is constructed, which covers a
                    // declared type that GetDataContractType already replaced with its surrogate.
                    if (type.IsValueType || targetType == typeof(object) || targetType.IsInterface || targetType.IsInstanceOfType(obj))
                    {
                        targetType = surrogates.Where(mapping => mapping.Key == obj.GetType() || mapping.Key.IsInstanceOfType(obj)).Select(mapping => mapping.Value).FirstOrDefault();
                    }

                    if (targetType != null)
                    {
                        try
                        {
                            surrogate = Activator.CreateInstance(
                                targetType,
                                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance,
                                null,
                                new object[] { obj },
                                null);
                        }
                        catch (MissingMethodException)
                        {
                            // The surrogate lacks a constructor accepting obj; the error is logged
                            // and rethrown, so serialization stops.
                            Tracer.Write(TraceCategory.Core, TraceEventType.Error, "Object to serialize [{0}] not have constructor that accept type [{1}]", targetType.FullName, obj.GetType().FullName);
                            throw;
                        }
                    }
                }
            }

            return surrogate;
		}

		/// <summary>
		/// Compares typeName only with the surrogate's simple class Name, ignoring typeNamespace
		/// and customData; returns null when nothing matches.
		/// </summary>
		public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData)
		{
            Type real = surrogates
                    .Where(mapping => typeName.Equals(mapping.Value.Name))
                    .Select(mapping => mapping.Value)
                    .FirstOrDefault();

            return real;
		}

		public CodeTypeDeclaration ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit)
		{
            return typeDeclaration;
		}
        #endregion
        #endregion

        #region Clone Member(s)
        /// <summary>
        /// Entries are copied straight into the new dictionary, without the duplicate-name check in
        /// Add, and later changes to either instance do not reach the other.
        /// </summary>
        public BaseDataContractSurrogate Clone()
        {
            BaseDataContractSurrogate result = Create();

            foreach (KeyValuePair<Type, Type> entry in surrogates)
            {
                result.surrogates.Add(entry.Key, entry.Value);
            }

            return result;
        }
        #endregion

        #region ReplaceSurrogate Member(s)
        /// <summary>
        /// Overwriting an existing key skips LookupSurrogate, so only newly added real types get
        /// the name check.
        /// </summary>
        public void ReplaceSurrogate(Type real, Type surrogate)
        {
            if (surrogates.ContainsKey(real))
            {
                surrogates[real] = surrogate;
            }
            else
            {
                Add(real, surrogate);
            }
        }
        #endregion

        #region Constructor(s)
        protected BaseDataContractSurrogate(IUnityContainer container)
        {
            this.Container = container;
        }
        #endregion

        #region Add Member(s)
        /// <summary>
        /// A real type that is already mapped is ignored, so ReplaceSurrogate is the way to change
        /// it. The check runs before insertion, comparing the new surrogate only with those already
        /// stored.
        /// </summary>
        protected void Add(Type real, Type surrogate)
        {
            if (!surrogates.ContainsKey(real))
            {
                LookupSurrogate(surrogate);
                surrogates.Add(real, surrogate);
            }
        }
        #endregion

        #region Properties
        protected IUnityContainer Container { get; private set; }
        #endregion

        #region LookupSurrogate Member(s)
        /// <summary>
        /// Throws when the surrogate's explicit DataContract Name equals that of a stored
        /// surrogate; surrogates without the attribute or a Name are not checked. Mapping a second
        /// real type to the same named surrogate type therefore throws.
        /// </summary>
        private void LookupSurrogate(Type surrogate)
        {
            string name = surrogate.GetCustomAttributes(false)
                    .Where(attribute => attribute is DataContractAttribute)
                    .Select(attribute => new
                    {
                        attribute = attribute,
                        dataContract = attribute as DataContractAttribute
                    })
                    .Select(d => d.dataContract.Name)
                    .FirstOrDefault();

            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            var duplicates = surrogates
                                    .Values
                                    .SelectMany(tmp => tmp.GetCustomAttributes(false), (tmp, attribute) => new
                                    {
                                        item = tmp,
                                        attribute = attribute
                                    })
                                    .Where(d => d.attribute is DataContractAttribute)
                                    .Select(d => new
                                    {
                                        item = d,
                                        dataContract = d.attribute as DataContractAttribute
                                    })
                                    .Where(d => d.dataContract.Name == name)
                                    .Select(d => d.dataContract);

            if (duplicates.Any())
            {
                throw new InvalidDataContractException("Doublicate name of data contract {0}");
            }
        }
        #endregion
    }
	#endregion
}
