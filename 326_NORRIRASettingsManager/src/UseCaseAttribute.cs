namespace NORRIRA.Core.ExceptionHandling
{
    using System;

    /// <summary>
    /// The use cases that a method carries out.
    /// </summary>
    public enum UseCaseID
    {
        /// <summary>Back up and restore the user settings.</summary>
        U02,
    }

    /// <summary>
    /// Marks a method with the use case it carries out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class UseCaseAttribute : Attribute
    {
        public UseCaseAttribute(UseCaseID useCase)
        {
            this.UseCase = useCase;
        }

        /// <summary>
        /// Gets the use case.
        /// </summary>
        public UseCaseID UseCase { get; }
    }
}
