namespace NORRIRA.Equipment.OnDevice.Executers
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// The trace category an on-device executer traces under, looked up by an identity its type involves. It stood
    /// nowhere: written from its caller (BaseExecuter's constructor). No table of identities and categories stands
    /// anywhere, so every executer traces under the executer category (guess).
    /// </summary>
    internal static class ServiceIdentityMapping
    {
        internal static TraceCategory GetOdmCategory(int identity)
        {
            return TraceCategory.Executer;
        }
    }

    /// <summary>
    /// The identities a type involves: the type itself and the types it derives from, by their metadata tokens, most
    /// derived first. It stood nowhere: written from its caller (BaseExecuter's constructor, which takes the second:
    /// the executer's base).
    /// </summary>
    internal static class InvolvedIdentitiesExtension
    {
        internal static IList<int> InvolvedIdentities(this Type type)
        {
            var identities = new List<int>();
            for (Type current = type; current != null; current = current.BaseType)
            {
                identities.Add(current.MetadataToken);
            }

            return identities;
        }
    }
}
