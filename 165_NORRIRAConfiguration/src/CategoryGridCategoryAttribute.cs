/*
 * Tags a class, interface or property with a category name that is read from a resource class at
 * runtime, through the inherited localized display-name lookup.
 */
using System;

namespace NORRIRA.Configuration
{
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property,
        AllowMultiple = false, 
        Inherited = true)]
    public sealed class CategoryGridCategoryAttribute : LocalizedDisplayNameAttribute
    {
        public CategoryGridCategoryAttribute(string resourceName, Type resourceClass) : 
            base(resourceName, resourceClass)
        {
        }
    }
}
