/*
 * Carries a single flag telling event handlers whether a data link layer was activated; the flag
 * is set once at construction and cannot change afterwards.
 */
namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    using System;

    internal class DataLinkLayerActivatedEventArgs : EventArgs
    {
        #region Member Variables

        private bool activated;

        #endregion

        #region Constructor

        internal DataLinkLayerActivatedEventArgs(bool activated)
        {
            this.Activated = activated;
        }

        #endregion
        #region Properties

        internal bool Activated
        {
            get { return activated; }
            private set { activated = value; }
        }

        #endregion
    }
}
