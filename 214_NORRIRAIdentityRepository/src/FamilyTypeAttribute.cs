/*
 * Marker attribute with no members, allowed at most once per class.
 */
using System;

namespace NORRIRA.IdentityRepository
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal sealed class FamilyTypeAttribute : Attribute
    {
        internal FamilyTypeAttribute()
        {
        }
    }
}
