/*
 * Passes type resolution in both directions straight to the serializer's known-type resolver,
 * changing one result: a type name that resolver cannot map comes back as UnknownType instead of
 * null.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;

namespace NORRIRA.Core.Serialization
{
	#region class DataContractResolver
	internal class DataContractResolver : System.Runtime.Serialization.DataContractResolver
	{
		#region implemented abstract members
		public override bool TryResolveType(Type type, 
		                                    Type declaredType, 
		                                    System.Runtime.Serialization.DataContractResolver knownTypeResolver, 
		                                    out XmlDictionaryString typeName, 
		                                    out XmlDictionaryString typeNamespace)
		{
			return knownTypeResolver.TryResolveType(
				type, declaredType, knownTypeResolver, out typeName, out typeNamespace);
		}

		public override Type ResolveName(string typeName, 
		                                 string typeNamespace, 
		                                 Type declaredType, 
		                                 System.Runtime.Serialization.DataContractResolver knownTypeResolver)
		{
			Type type = knownTypeResolver.ResolveName(
				typeName, typeNamespace, declaredType, knownTypeResolver);

			// UnknownType is also among the known types that
			// BaseDataContractSurrogate.GetKnownCustomDataTypes registers, so it can be resolved
			// here as well.
			return type == null ? typeof(UnknownType) : type;
		}
		#endregion
	}
	#endregion
}
