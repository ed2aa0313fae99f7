/*
 * Keeps one shared registry of callbacks: event and notification handlers keyed by an integer id
 * that receive a MelvovoObjectFrame, generic parameterless handlers keyed by string, and a single
 * exception hook that takes a string. The Instance property resolves one router for the whole
 * process. In the default AppDomain the router lives in the domain's data slot, keyed by the
 * type's full name. From any other domain the router is created in, or fetched from, the default
 * domain, and those callers reach it through a remoting proxy because it derives from
 * MarshalByRefObject. Callers register through the Register methods, look up with the TryGet
 * methods, and RemoveAllHandlers empties everything.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Frames.Melvovo
{
    [Serializable]
    class EventRouter : MarshalByRefObject
    {
        /// <summary>
        /// Key for the connection-established callback in genericActions, shared by its register
        /// and lookup methods.
        /// </summary>
        private const string ConnectionEstablishedString = "ConnectionEstablished";

        /// <summary>
        /// Keyed by frame id; registering the same id twice makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private Dictionary<int, Action<MelvovoObjectFrame>> eventActions;
        private Dictionary<int, Action<MelvovoObjectFrame>> notificationActions;
        /// <summary>
        /// Keyed by string; registering an existing key replaces the earlier handler.
        /// </summary>
        private Dictionary<string, Action> genericActions;
        private Action<string> exceptionHook;

        internal EventRouter()
        {
            this.eventActions = new Dictionary<int, Action<MelvovoObjectFrame>>();
            this.notificationActions = new Dictionary<int, Action<MelvovoObjectFrame>>();
            this.genericActions = new Dictionary<string, Action>();
        }

        /// <summary>
        /// Cached per AppDomain; in a non-default domain it holds a proxy to the router in the
        /// default domain.
        /// </summary>
        private static EventRouter instance;
        private static object lockObject = new object();
        internal static EventRouter Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the router is set,
                // and the inner test stops two threads that both passed it from each creating a
                // router.
                if (instance == null)
                {
                    lock (lockObject)
                    {
                        if (instance == null)
                        {
                            try
                            {
                                Type type = typeof(EventRouter);

                                if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                                {
                                    // The domain data is checked before creating a router, because
                                    // another domain may already have stored one here while this
                                    // domain's static field is still null.
                                    EventRouter eventRouter = AppDomain.CurrentDomain.GetData(type.FullName) as EventRouter;
                                    if (eventRouter == null)
                                    {
                                        eventRouter = new EventRouter();
                                        AppDomain.CurrentDomain.SetData(type.FullName, eventRouter);
                                    }
                                    instance = eventRouter;
                                }
                                else
                                {
                                    // The CLR hosting COM object is the route by which code in a
                                    // secondary domain reaches the process's default domain.
                                    mscoree.CorRuntimeHost host = new mscoree.CorRuntimeHost();
                                    Object unk;
                                    host.GetDefaultDomain(out unk);
                                    AppDomain defaultDomain = unk as AppDomain;

                                    EventRouter eventRouter = defaultDomain.GetData(type.FullName) as EventRouter;

                                    if (eventRouter == null)
                                    {
                                        // Creates the router inside the default domain and stores
                                        // it there, so later lookups from every domain find this
                                        // same object.
                                        eventRouter = defaultDomain.CreateInstanceAndUnwrap(type.Assembly.FullName, type.FullName) as EventRouter;
                                        defaultDomain.SetData(type.FullName, eventRouter);
                                    }
                                    instance = eventRouter;
                                }
                            }
                            catch (Exception ex)
                            {
                                // On any failure the error is traced and a router local to this
                                // domain is used, so handlers registered through it are not seen
                                // by other domains.
                                Tracer.Write(TraceCategory.Data, TraceEventType.Error, "Error creating DataSource singleton: {0}\n{1}", ex.Message, ex.StackTrace);
                                // fall back to local version
                                instance = new EventRouter();
                            }
                        }
                    }
                }
                return instance;
            }
        }

        internal void RegisterEventHandler(int id, Action<MelvovoObjectFrame> action)
        {
            lock (lockObject)
            {
                eventActions.Add(id, action);
            }
        }

        internal void RegisterNotificationHandler(int id, Action<MelvovoObjectFrame> action)
        {
            lock (lockObject)
            {
                notificationActions.Add(id, action);
            }
        }

        internal void RegisterGenericHandler(string id, Action action)
        {
            lock (lockObject)
            {
                // Uses the indexer, so a repeated id overwrites the old handler instead of
                // throwing.
                genericActions[id] = action;
            }
        }

        /// <summary>
        /// Stored as a generic handler, so RegisterGenericHandler with the same key replaces it and
        /// RemoveAllHandlers clears it.
        /// </summary>
        internal void RegisterConnectionEstablishedHandler(Action action)
        {
            this.RegisterGenericHandler(ConnectionEstablishedString, action);
        }

        internal void RegisterExceptionHook(Action<string> action)
        {
            // Only one hook is held; each call replaces the previous one.
            this.exceptionHook = action;
        }

        internal bool TryGetEventHandler(int id, out Action<MelvovoObjectFrame> action)
        {
            // Returns false and a null action when no handler is registered for the id.
            return this.eventActions.TryGetValue(id, out action);
        }

        internal bool TryGetNotificationHandler(int id, out Action<MelvovoObjectFrame> action)
        {
            return this.notificationActions.TryGetValue(id, out action);
        }

        internal bool TryGetGenericHandler(string id, out Action action)
        {
            return this.genericActions.TryGetValue(id, out action);
        }

        internal bool TryGetConnectionEstablishedHandler(out Action action)
        {
            return this.TryGetGenericHandler(ConnectionEstablishedString, out action);
        }

        internal bool TryGetExceptionHook(out Action<string> action)
        {
            action = this.exceptionHook;
            // The hook counts as present only while it is non-null.
            return action != null;
        }

        internal void RemoveAllHandlers()
        {
            // Afterwards every TryGet method returns false until handlers are registered again.
            this.eventActions.Clear();
            this.notificationActions.Clear();
            this.genericActions.Clear();
            this.exceptionHook = null;
        }
    }
}
