namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;

    internal static class TypeExtensions
    {
        /// <summary>
        /// Whether <paramref name="type"/> derives from a construction of the open generic type <paramref name="rawGeneric"/>
        /// (e.g. <c>BaseServiceSettings&lt;&gt;</c>).
        /// </summary>
        internal static bool IsSubclassOfRawGeneric(this Type type, Type rawGeneric)
        {
            for (var current = type == null ? null : type.BaseType; current != null && current != typeof(object); current = current.BaseType)
            {
                var definition = current.IsGenericType ? current.GetGenericTypeDefinition() : current;
                if (definition == rawGeneric)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
