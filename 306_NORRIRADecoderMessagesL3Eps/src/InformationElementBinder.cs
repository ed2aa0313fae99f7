// Written: the stored system information block frames read their block back with a binary formatter; this binder lets
// that formatter build only the decoders' element types and the values, arrays and collections that hold them.
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Limits the types that may be read back for a stored system information block.
    /// </summary>
    internal sealed class InformationElementBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == null || !IsElementType(type))
            {
                throw new SerializationException("Unexpected type in stored system information block: " + typeName);
            }

            return type;
        }

        private static bool IsElementType(Type type)
        {
            if (type.IsArray)
            {
                return IsElementType(type.GetElementType());
            }

            if (type.Namespace != null && type.Namespace.StartsWith("NORRIRA.Decoder.Messages", StringComparison.Ordinal))
            {
                return true;
            }

            if (type.IsGenericType)
            {
                Type definition = type.GetGenericTypeDefinition();
                return (definition == typeof(List<>) || definition == typeof(ReadOnlyCollection<>) || definition == typeof(Nullable<>)) &&
                    type.GetGenericArguments().All(IsElementType);
            }

            return type.IsPrimitive || type.IsEnum || type == typeof(string);
        }
    }
}
