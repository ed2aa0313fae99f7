namespace NORRIRA.DataModel
{
    using System;

    /// <summary>
    /// Indicates whether the class is a mock-enabling class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class MockAttribute : Attribute
    {
    }
}
