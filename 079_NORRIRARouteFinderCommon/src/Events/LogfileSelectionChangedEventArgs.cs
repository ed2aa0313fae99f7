using System.Collections.Generic;

namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Represents event arguments to be handled by subscribers of
    /// a LogfileSelectionChangedEvent.
    /// </summary>
    public class LogfileSelectionChangedEventArgs
    {
        /// <summary>
        /// Backing field for <see cref="CurrentSelection"/> property.
        /// </summary>
        private IEnumerable<TrpInfo> currentSelection;

        /// <summary>
        /// Constructs a new LogfileSelectionChangedEventArgs object.
        /// </summary>
        /// <param name="selection">The current Logfile selection.</param>
        public LogfileSelectionChangedEventArgs(IEnumerable<TrpInfo> selection)
        {
            CurrentSelection = selection;
        }
        /// <summary>
        /// Gets the current logfile selection.
        /// </summary>
        public IEnumerable<TrpInfo> CurrentSelection
        {
            get { return currentSelection; }
            private set { currentSelection = value; }
        }
    }
}
