namespace NORRIRA.Configuration
{
    /// <summary>
    /// A pattern for an object containing a statically typed settings property.
    /// </summary>
    /// <typeparam name="TSettings">The statically type value for the Settings property.</typeparam>
    public interface ISettingsConfigurable<out TSettings>
    {
        /// <summary>
        /// The statically type value for the Settings property.
        /// </summary>
        TSettings Settings { get; }
    }
}
