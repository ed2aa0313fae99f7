/*
 * Owns a started synchronizer and a list of additions, and tears both down together. The
 * synchronizer is created and started in the constructor and exposed so callers can share it.
 * Additions are appended through AddAddition. On dispose the synchronizer is stopped and released
 * first; then every addition that implements IDisposable is disposed and the list is emptied.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Quavilor
{
    /// <summary>
    /// Class serves the purpose of handling additions.
    /// </summary>
    class AdditionHandler : IDisposableImpl
    {
        private Synchronizer m_synchronizer;
        private readonly List<IAddition> m_additions;

        #region Public and protected methods

        /// <summary>
        /// Method is called to dispose additionhandler.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_synchronizer != null)
                {
                    if (m_synchronizer.IsAlive)
                    {
                        m_synchronizer.Stop();
                    }

                    // The thread callbacks are cleared before disposing, so the released
                    // synchronizer keeps no references to those delegates.
                    m_synchronizer.StartThread = null;
                    m_synchronizer.StopThread = null;

                    m_synchronizer.Dispose();
                    m_synchronizer = null;
                }

                // A null entry, which AddAddition does not reject, gives null from the as-cast and
                // is skipped; a duplicate entry is disposed once per occurrence.
                foreach (IAddition addition in m_additions)
                {
                    IDisposable disposable = addition as IDisposable;

                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // Clearing after disposal means a second dispose call finds no additions left to
                // dispose again.
                m_additions.Clear();
            }
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Constructor creates an instance of AdditionHandler.
        /// </summary>
        internal AdditionHandler()
        {
            m_additions = new List<IAddition>();
            m_synchronizer = new Synchronizer("Synchronizer");

            m_synchronizer.Start();
        }

        /// <summary>
        /// Method adds an addition to handle
        /// </summary>
        /// <param name="addition"> Addition </param>
        internal void AddAddition(IAddition addition)
        {
            m_additions.Add(addition);
        }

        #endregion

        #region Internal properties

        internal Synchronizer Synchronizer
        {
            get { return m_synchronizer; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so it reflects later AddAddition calls and is empty
        /// after dispose.
        /// </summary>
        internal IEnumerable<IAddition> Additions
        {
            get { return m_additions; }
        }

        #endregion
    }
}
