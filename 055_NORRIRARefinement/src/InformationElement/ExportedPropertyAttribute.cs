namespace NORRIRA.Refinement.InformationElement
{
    using System;

    /// <summary>
    /// To be used for marking properties that have to be exported as IE and use config name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ExportedPropertyAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportedPropertyAttribute" /> class.
        /// </summary>
        public ExportedPropertyAttribute()
        {
        }
    }
}
