/*
 * Wraps a ProgressReport as event arguments, passing it unchanged to the generic EventArgs base
 * constructor.
 */
using NORRIRA.Core;

namespace NORRIRA.RouteFinder.Common
{
    public class ProgressEventArgs : EventArgs<ProgressReport>
    {
        #region Constructors (1) 

        public ProgressEventArgs(ProgressReport progress)
            : base(progress)
        {
        }

        #endregion Constructors 
    }
}
