using System;
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Mediator.Common;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// Represents the base of a mediator facade.
    /// </summary>
    public abstract class Mediator : IDisposableImpl, IMediatorFacade
    {
        private EventHandler<DeviceChangedEventArgs> mDeviceChanged;
        private readonly WmiDeviceWatcher mDeviceWatcher;
        private readonly IDictionary<int, Func<object>> mGetIndexers;
        private readonly IDictionary<int, Action<object>> mSetIndexers;
        private readonly IDictionary<int, Func<object, object>> mInvocations;
        private Provider mProvider;

        /// <summary>
        /// Initializes the mediator with the specific arguments.
        /// </summary>
        /// <param name="mediatorArgs">Mediator initialization parameters</param>
        /// <returns>Returns the initialization status.</returns>
        internal abstract Status<bool> Init(MediatorArgs mediatorArgs);

        /// <summary>
        /// Occurs when a device is attached or detached.
        /// </summary>
        public event EventHandler<DeviceChangedEventArgs> DeviceChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        /// <summary>
        /// Start the mediator
        /// </summary>
        public void Start()
        {
        }

        /// <summary>
        /// Stop the mediator
        /// </summary>
        public void Stop()
        {
        }

        /// <summary>
        /// Gets the alias of the mediator
        /// </summary>
        public string Alias
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Invokes the function registered with the specific key.
        /// </summary>
        /// <param name="key">The key of the function</param>
        /// <param name="value">The argument passed to the function</param>
        /// <returns>Returns the result of the function.</returns>
        public object Invoke(int key, object value)
        {
            Func<object, object> function;

            if (mInvocations.TryGetValue(key, out function))
            {
                return function(value);
            }

            throw new ArgumentOutOfRangeException("key");
        }

        /// <summary>
        /// Gets or sets the value registered with the specific index.
        /// </summary>
        /// <param name="index">The index of the value</param>
        public object this[int index]
        {
            get
            {
                Func<object> getter;

                if (mGetIndexers.TryGetValue(index, out getter))
                {
                    return getter();
                }

                throw new ArgumentOutOfRangeException("index");
            }

            set
            {
                Action<object> setter;

                if (mSetIndexers.TryGetValue(index, out setter))
                {
                    setter(value);
                    return;
                }

                throw new ArgumentOutOfRangeException("index");
            }
        }

        /// <summary>
        /// Creates a mediator facade with the specific arguments.
        /// </summary>
        /// <param name="mediatorArgs">Mediator initialization parameters</param>
        /// <returns>Returns a reference to the mediator facade.</returns>
        public static IMediatorFacade Create(MediatorArgs mediatorArgs)
        {
            return MediatorFacadeFactory.Create(mediatorArgs);
        }

        protected Mediator()
        {
            mDeviceChanged = delegate { };
            mDeviceWatcher = WmiDeviceWatcher.Create();
            mGetIndexers = new Dictionary<int, Func<object>>();
            mSetIndexers = new Dictionary<int, Action<object>>();
            mInvocations = new Dictionary<int, Func<object, object>>();
            Provider = null;
            InitializeMembers();
        }

        /// <summary>
        /// Gets or sets the underlying provider.
        /// </summary>
        protected Provider Provider
        {
            get
            {
                return mProvider;
            }

            set
            {
                mProvider = value;
            }
        }

        /// <summary>
        /// Registers a function invoked with the specific key.
        /// </summary>
        protected void AddInvocation(int key, Func<object, object> function)
        {
            if (null == function)
            {
                throw new ArgumentNullException("function");
            }

            mInvocations.Add(key, function);
        }

        /// <summary>
        /// Registers a function that gets the value of the specific index.
        /// </summary>
        protected void AddGetIndexer(int index, Func<object> function)
        {
            if (null == function)
            {
                throw new ArgumentNullException("function");
            }

            mGetIndexers.Add(index, function);
        }

        /// <summary>
        /// Registers an action that sets the value of the specific index.
        /// </summary>
        protected void AddSetIndexer(int index, Action<object> action)
        {
            if (null == action)
            {
                throw new ArgumentNullException("action");
            }

            mSetIndexers.Add(index, action);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                mDeviceWatcher.Dispose();
                if (null != mProvider)
                {
                    mProvider.Dispose();
                }
            }
        }

        private void InitializeMembers()
        {
        }

        private object GetDefault()
        {
            return null;
        }
    }
}
