using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DebugMuxAdapter;

namespace NORRIRA.Equipment.EMP.DebugMux
{
    /// <summary>
    /// Wraps one adapter target behind a Synchronizer thread: every read or change of the provider
    /// maps and the adapter reference is marshalled onto that thread, so the two dictionaries are
    /// only touched there and need no locks.
    /// </summary>
    class Target : IDisposableImpl
    {
        internal delegate void OnNewDataProviderHandler(NORRIRA.DebugMuxAdapter.DataProvider dp);
        /// <summary>
        /// Raised only for providers whose name has no wrapper yet; it is started with BeginInvoke,
        /// so subscribers run asynchronously and not on the synchronizer thread.
        /// </summary>
        internal event OnNewDataProviderHandler NewDataProvider;

        internal delegate void OnDataProviderRemovedHandler(NORRIRA.DebugMuxAdapter.DataProvider dp);
        /// <summary>
        /// Raised on the synchronizer thread, and only when a wrapper for the removed name had been
        /// handed out.
        /// </summary>
        internal event OnDataProviderRemovedHandler DataProviderRemoved;

        private string m_portName;

        private Synchronizer m_synchronizer;
        private delegate void SetInternalTargetHandler(NORRIRA.DebugMuxAdapter.Target value);

        private delegate string GetPortNameHandler();

        private delegate DataProvider GetDataProviderHandler(string name);

        private NORRIRA.DebugMuxAdapter.Target m_iTarget;
        /// <summary>
        /// Wrappers already returned by GetDataProvider, keyed by provider name; a wrapper can
        /// exist before the adapter reports its provider, holding null until then.
        /// </summary>
        private Dictionary<string, DataProvider> m_dataProviders;
        /// <summary>
        /// Adapter providers reported before anyone asked for their name; an entry moves out of
        /// here when GetDataProvider wraps it.
        /// </summary>
        private Dictionary<string, NORRIRA.DebugMuxAdapter.DataProvider> m_internalDataProviders;

        /// <summary>
        /// Indicates the name of the port
        /// </summary>
        internal string PortName
        {
            get
            {
                return GetPortName();
            }
        }

        /// <summary>
        /// Write-once: it throws if an adapter target is already set, so it is usable only when the
        /// constructor received null.
        /// </summary>
        internal NORRIRA.DebugMuxAdapter.Target InternalTarget
        {
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                if (m_iTarget != null)
                    throw new InvalidOperationException("");

                SetInternalTarget(value);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // Disposed is checked so a second dispose does not touch a synchronizer that was
            // already released and set to null.
            if (!Disposed && disposing && m_synchronizer != null)
            {
                if (m_synchronizer.IsAlive)
                    m_synchronizer.Stop();

                m_synchronizer.Dispose();
                m_synchronizer = null;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal Target(string portName, NORRIRA.DebugMuxAdapter.Target iTarget)
        {
            m_portName = string.Empty;
            m_portName = portName;

            m_iTarget = iTarget;
            m_dataProviders = new Dictionary<string, DataProvider>();
            m_internalDataProviders = new Dictionary<string, NORRIRA.DebugMuxAdapter.DataProvider>();

            m_synchronizer = new Synchronizer(string.Format(CultureInfo.InvariantCulture, "NORRIRA.Equipment.EMP.DebugMuxTarget.Synchronizer[{0}]", portName));
            // The start handler hooks the adapter callbacks on the new thread; the stop handler
            // disposes the adapter providers and target.
            m_synchronizer.StartThread = OnStartThreadEvent;
            m_synchronizer.StopThread = OnStopThreadEvent;
            m_synchronizer.Start();
        }

        /// <summary>
        /// Retrieves an DataProvider object from the Target
        /// </summary>
        internal DataProvider GetDataProvider(string name)
        {
            // Callers on other threads block until the lookup finishes on the synchronizer thread.
            if (m_synchronizer.InvokeRequired)
                return (DataProvider)m_synchronizer.Invoke(new Target.GetDataProviderHandler(GetDataProvider), new object[] { name });

            DataProvider result;
            // The first request for a name builds the wrapper: if the adapter already reported
            // "X", that provider is moved into the wrapper; otherwise the wrapper starts with null
            // and OnNewDataProvider fills it later.
            if (!m_dataProviders.ContainsKey(name))
            {
                NORRIRA.DebugMuxAdapter.DataProvider dataProvider = null;
                if (m_internalDataProviders.ContainsKey(name))
                {
                    dataProvider = m_internalDataProviders[name];
                    m_internalDataProviders.Remove(name);
                }

                m_dataProviders.Add(name, new DataProvider(dataProvider));
            }

            // Repeated calls with the same name return the same wrapper instance.
            result = m_dataProviders[name];
            return result;
        }

        private bool OnStartThreadEvent()
        {
            SetupTarget();
            return true;
        }

        private void OnStopThreadEvent()
        {
            if (m_internalDataProviders != null)
            {
                foreach (NORRIRA.DebugMuxAdapter.DataProvider dataProvider in m_internalDataProviders.Values)
                    dataProvider.Dispose();

                m_internalDataProviders.Clear();
                m_internalDataProviders = null;
            }
            if (m_dataProviders != null)
            {
                m_dataProviders.Clear();
                m_dataProviders = null;
            }
            // Shutdown is called before Dispose, and the reference is cleared so PortName below
            // falls back to the stored port name.
            if (m_iTarget != null)
            {
                m_iTarget.Shutdown();
                m_iTarget.Dispose();
                m_iTarget = null;
            }
            DebugMux.Instance.Unadvise(PortName);
        }

        /// <summary>
        /// The Internal Target will fire this event when a new DataProvider is connected to the target.
        /// </summary>
        private void OnNewDataProvider(NORRIRA.DebugMuxAdapter.DataProvider dataProvider)
        {
            if (m_synchronizer.InvokeRequired)
            {
                try
                {
                    // Synchronous Invoke; an ArgumentException is traced and dropped, and the
                    // provider is then not recorded at all.
                    m_synchronizer.Invoke(new OnNewDataProviderHandler(OnNewDataProvider), new object[] { dataProvider } );
                }
                catch (ArgumentException e)
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Exception raised accessing target's invoke method. Exception details: {0}", new object[] { e.ToString() });
                }
                return;
            }

            // A waiting wrapper takes the provider directly, and in that case no NewDataProvider
            // event is raised.
            if (m_dataProviders.ContainsKey(dataProvider.Name))
                m_dataProviders[dataProvider.Name].InternalDataProvider = dataProvider;
            else
            {
                if (m_internalDataProviders.ContainsKey(dataProvider.Name))
                {
                    // A second report under a name still pending disposes the older provider
                    // before replacing it, so only one adapter provider per name stays alive.
                    m_internalDataProviders[dataProvider.Name].Dispose();
                    m_internalDataProviders[dataProvider.Name] = dataProvider;
                }
                else
                    m_internalDataProviders.Add(dataProvider.Name, dataProvider);

                if (NewDataProvider != null)
                    NewDataProvider.BeginInvoke(dataProvider, null, null);
            }
        }

        private void OnDataProviderRemoved(NORRIRA.DebugMuxAdapter.DataProvider dataProvider)
        {
            if (m_synchronizer.InvokeRequired)
            {
                // Removal is queued with BeginInvoke, so the adapter's calling thread does not
                // wait for the handlers.
                m_synchronizer.BeginInvoke(new OnDataProviderRemovedHandler(OnDataProviderRemoved), new object[] { dataProvider });
                return;
            }

            if (m_internalDataProviders.ContainsKey(dataProvider.Name))
            {
                m_internalDataProviders[dataProvider.Name].Dispose();
                m_internalDataProviders.Remove(dataProvider.Name);
            }

            if (m_dataProviders.ContainsKey(dataProvider.Name))
            {
                m_dataProviders.Remove(dataProvider.Name);
                // Handlers see the provider before it is disposed at the end of this method.
                if (DataProviderRemoved != null)
                    DataProviderRemoved.Invoke(dataProvider);
            }
            // The passed provider is disposed even when the name was unknown, and even after the
            // pending copy under that name was disposed above.
            dataProvider.Dispose();
        }

        private string GetPortName()
        {
            if (m_synchronizer.InvokeRequired)
                return (string)m_synchronizer.Invoke(new GetPortNameHandler(GetPortName), new object[] { });

            string portName = null;
            if (m_iTarget != null)
                portName = m_iTarget.PortName;

            // The adapter's name wins when it is non-empty; otherwise the name given to the
            // constructor is used, as during shutdown when the target is already gone.
            return (!string.IsNullOrEmpty(portName)) ? portName : m_portName;
        }

        private void SetInternalTarget(NORRIRA.DebugMuxAdapter.Target value)
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.Invoke(new Target.SetInternalTargetHandler(SetInternalTarget), new object[] { value });
                return;
            }
            m_iTarget = value;
            // Runs on the synchronizer thread so the adapter callbacks are hooked there, just as
            // when the thread starts.
            SetupTarget();
        }

        private void SetupTarget()
        {
            if (m_iTarget != null)
            {
                // Callbacks are assigned, not added, so each hook replaces any handler set before.
                m_iTarget.OnNewDataProvider = new NORRIRA.DebugMuxAdapter.Target.NewDataProviderHandler(OnNewDataProvider);
                m_iTarget.OnDataProviderRemoved = new NORRIRA.DebugMuxAdapter.Target.DataProviderRemovedHandler(OnDataProviderRemoved);
            }
        }
    }
}
