using System.ComponentModel;


namespace NORRIRA.Configuration
{
    /// <summary>
    /// Represents an abstration of a type that can be persisted and restored.
    /// </summary>
    public interface IPersistable : INotifyPropertyChanged
    {
        /// <summary>
        /// Persists an instance of an type implementing IPersistable
        /// </summary>
        void Save();

        /// <summary>
        /// Reloads the state of a type implementing IPersistable.
        /// </summary>
        void Reload();

        /// <summary>
        /// Resets an instance of a type implementing IPersistable to its persisted state.
        /// </summary>
        void Reset();
    }
}
