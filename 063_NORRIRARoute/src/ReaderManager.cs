/*
 * Tracks the route readers opened through a route manager, keyed by identity. It republishes each
 * reader's lifecycle as broker notifications and as its own events. Open asks the route manager
 * for routes, builds a Reader for each from the Unity container, wires its events and activates
 * it. Load, Stop and Close fan out to every tracked reader, and OnClosed removes a reader from the
 * map. A module notification sets the authenticated flag, and that flag gates the Opening path.
 */
#define RELEASE

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.Route;

namespace NORRIRA.Route
{
  public class ReaderManager : IDisposableImpl, IRouteReaderManager
  {
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "routeManager", Justification = "The host is responsible for disposal")]
    private readonly IRouteManager routeManager;
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "notificationBroker", Justification = "The host is responsible for disposal")]
    private readonly INotificationBroker notificationBroker;
    /// <summary>
    /// Used only in Open, to resolve each Reader with its route supplied as a parameter override.
    /// </summary>
    private readonly IUnityContainer container;
    /// <summary>
    /// Filled by Open and emptied entry by entry by OnClosed. It is concurrent because reader
    /// callbacks may remove entries while callers enumerate Readers or OpenRouteIdentities.
    /// </summary>
    private readonly ConcurrentDictionary<Identity, IRouteReader> readers;
    /// <summary>
    /// Holds broker subscriptions so that OnOpening can release them at dispose time. Only the
    /// ModuleNotification subscription is added.
    /// </summary>
    private readonly List<INotificationToken> tokens;
    /// <summary>
    /// Starts false and is set only by OnModuleNotification. OnOpening reads it before any route
    /// opens.
    /// </summary>
    private bool authenticated;

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "See instance validation")]
    public ReaderManager(IRouteManager routeManager, INotificationBroker notificationBroker, IUnityContainer container)
    {
      this.readers = new ConcurrentDictionary<Identity, IRouteReader>();
      this.tokens = new List<INotificationToken>();
      // The broker is not checked here, so a null broker fails on the Subscribe call below rather
      // than with ArgumentNullException.
      if (routeManager == null)
        throw new ArgumentNullException(TextXor.XorWithKey("", 3757));
      if (container == null)
        throw new ArgumentNullException(TextXor.XorWithKey("", 14936));
      this.routeManager = routeManager;
      this.notificationBroker = notificationBroker;
      this.container = container;
      this.routeManager.Opening += new EventHandler<OpenEventArgs>(this.OnOpening);
      this.routeManager.Opened += new EventHandler<OpenEventArgs>(this.OnOpened);
      // The subscription is made in the constructor so the authentication notification can arrive
      // before the first Open triggers OnOpening.
      this.tokens.Add(notificationBroker.Subscribe<ModuleNotification>(new Action<ModuleNotification>(this.OnModuleNotification), ThreadCallbackContext.Host, false, (Predicate<ModuleNotification>) null));
    }

    public IEnumerable<string> SupportedExtensions
    {
      get
      {
        return this.routeManager.SupportedExtensions;
      }
    }

    /// <summary>
    /// Every event starts with an empty delegate, so it can be raised without a null check.
    /// </summary>
    public event EventHandler<OpenEventArgs> Opening = delegate { };

    public IEnumerable<IRouteReader> Open(Uri path)
    {
      List<IRouteReader> list = new List<IRouteReader>();
      try
      {
        // The route manager's Opening event runs OnOpening during this call, which may end the
        // process when the manager is not authenticated.
        foreach (IRoute route in this.routeManager.Open(path))
        {
          Reader reader = null;
          try
          {
            reader = this.container.Resolve<Reader>((ResolverOverride) new ParameterOverride(TextXor.XorWithKey("", 2811), (object) route));
            // If the identity is already present, TryAdd leaves the existing entry in place. The
            // new reader is still wired, activated and returned.
            this.readers.TryAdd(reader.Identity, (IRouteReader) reader);
            reader.Loading += new EventHandler<RouteEventArgs>(this.OnLoading);
            reader.Progress += new EventHandler<LoadProgressEventArgs>(this.OnProgress);
            reader.Loaded += new EventHandler<LoadEventArgs>(this.OnLoaded);
            reader.Stopped += new EventHandler<RouteEventArgs>(this.OnStopped);
            reader.Closing += new EventHandler<RouteEventArgs>(this.OnClosing);
            reader.Closed += new EventHandler<RouteEventArgs>(this.OnClosed);
            reader.Activate();
            this.notificationBroker.Publish<RouteReaderOpenNotification>(new RouteReaderOpenNotification(reader.Identity, reader.Uri, false));
            this.Opened((object) this, new OpenEventArgs(reader.Identity, reader.Uri));
            list.Add((IRouteReader) reader);
            // Clearing the local marks success, so the finally block disposes only a reader that
            // failed partway through being set up.
            reader = null;
          }
          finally
          {
            if (reader != null)
              reader.Dispose();
          }
        }
      }
      catch (RouteOpenException ex)
      {
        Tracer.Write(TraceCategory.Any, TraceEventType.Error, TextXor.XorWithKey("", 46261), new object[2]{ (object) ((Exception) ex).Message, (object) ((Exception) ex).StackTrace });
        throw;
      }
      catch (RouteSigningException ex)
      {
        Tracer.Write(TraceCategory.Any, TraceEventType.Error, TextXor.XorWithKey("", 46261), new object[2]{ (object) ((Exception) ex).Message, (object) ((Exception) ex).StackTrace });
        throw;
      }
      catch (RouteException ex)
      {
        Tracer.Write(TraceCategory.Any, TraceEventType.Error, TextXor.XorWithKey("", 46261), new object[2]{ (object) ((Exception) ex).Message, (object) ((Exception) ex).StackTrace });
        throw;
      }
      catch (Exception ex)
      {
        Tracer.Write(TraceCategory.Any, TraceEventType.Error, TextXor.XorWithKey("", 46261), new object[2]{ (object) ex.Message, (object) ex.StackTrace });
        string message = string.Format((IFormatProvider) CultureInfo.InvariantCulture, TextXor.XorWithKey("", 10465), new object[1]{ (object) ex.Message });
        // Any other failure is wrapped as a RouteOpenException with cause Unspecified, keeping the
        // original exception and the requested path.
        throw new RouteOpenException(RouteOpenCause.Unspecified, message, ex, path);
      }
      return (IEnumerable<IRouteReader>) list;
    }

    /// <summary>
    /// Raised from Open once per successfully activated reader, not from the route manager's Opened
    /// event, whose handler does nothing.
    /// </summary>
    public event EventHandler<OpenEventArgs> Opened = delegate { };

    public IEnumerable<IRouteReader> Readers
    {
      get
      {
        // ConcurrentDictionary.Values returns a snapshot, so readers that OnClosed removes during
        // a Load, Stop or Close loop don't disturb the enumeration.
        return (IEnumerable<IRouteReader>) this.readers.Values;
      }
    }

    public IRouteReader GetReader(Identity identity)
    {
      IRouteReader reader;
      // Returns null for an unknown identity instead of throwing.
      return this.readers.TryGetValue(identity, out reader) ? reader : (IRouteReader) null;
    }

    public event EventHandler<RouteEventArgs> Loading = delegate { };

    public void Load()
    {
      foreach (IRouteReader reader in this.Readers)
        reader.Load();
    }

    public event EventHandler<LoadProgressEventArgs> Progress = delegate { };

    public event EventHandler<LoadEventArgs> Loaded = delegate { };

    public void Stop()
    {
      foreach (IRouteReader reader in this.Readers)
        reader.Stop();
    }

    public event EventHandler<RouteEventArgs> Stopped = delegate { };

    public event EventHandler<RouteEventArgs> Closing = delegate { };

    public void Close()
    {
      foreach (IRouteReader reader in this.Readers)
        reader.Close();
    }

    public event EventHandler<RouteEventArgs> Closed = delegate { };

    public IEnumerable<Identity> OpenRouteIdentities
    {
      get
      {
        return (IEnumerable<Identity>) this.readers.Keys;
      }
    }

    /// <summary>
    /// Only the broker subscriptions are released here. The route manager event handlers stay
    /// attached, and readers are dropped from the map without being closed.
    /// </summary>
    protected override void OnDispose(bool disposing)
    {
      if (!disposing)
        return;
      this.tokens.ForEach(token =>
      {
        if (token != null)
          token.Unsubscribe();
      });
      this.tokens.Clear();
      this.readers.Clear();
    }

    /// <summary>
    /// Calls to this method are compiled only when RELEASE is defined, which the directive at the
    /// top of the file does, so every call terminates the current process.
    /// </summary>
    [System.Diagnostics.Conditional("RELEASE")]
    private static void ManageState()
    {
      System.Diagnostics.Process.GetCurrentProcess().Kill();
    }

    private void OnOpening(object sender, OpenEventArgs eventArgs)
    {
      if (!this.authenticated)
        ManageState();
      // The flag true marks the opening stage. Open publishes the same notification with false
      // after the reader is activated.
      this.notificationBroker.Publish<RouteReaderOpenNotification>(new RouteReaderOpenNotification(((RouteEventArgs) eventArgs).Identity, eventArgs.Uri, true));
      this.Opening((object) this, eventArgs);
    }

    private void OnOpened(object sender, RouteEventArgs e)
    {
    }

    private void OnLoading(object sender, RouteEventArgs e)
    {
      this.notificationBroker.Publish<RouteReaderNotification>(new RouteReaderNotification(e.Identity, ReadingState.Loading));
      this.Loading((object) this, e);
    }

    private void OnProgress(object sender, LoadProgressEventArgs e)
    {
      this.notificationBroker.Publish<RouteReaderProgressNotification>(new RouteReaderProgressNotification(((RouteEventArgs) e).Identity, e.Count));
      this.Progress((object) this, e);
    }

    private void OnLoaded(object sender, LoadEventArgs e)
    {
      // A finished load is reported with the Activated state, not a separate loaded state.
      this.notificationBroker.Publish<RouteReaderNotification>(new RouteReaderNotification(((RouteEventArgs) e).Identity, ReadingState.Activated));
      this.Loaded((object) this, e);
    }

    private void OnStopped(object sender, RouteEventArgs e)
    {
      this.notificationBroker.Publish<RouteReaderNotification>(new RouteReaderNotification(e.Identity, ReadingState.Stopped));
      this.Stopped((object) this, e);
    }

    private void OnClosing(object sender, RouteEventArgs e)
    {
      this.notificationBroker.Publish<RouteReaderNotification>(new RouteReaderNotification(e.Identity, ReadingState.Closing));
      this.Closing((object) this, e);
    }

    private void OnClosed(object sender, RouteEventArgs e)
    {
      this.notificationBroker.Publish<RouteReaderNotification>(new RouteReaderNotification(e.Identity, ReadingState.Closed));
      this.Closed((object) this, e);
      IRouteReader reader;
      // Removal happens after Closed is raised, so Closed handlers can still find the reader
      // through GetReader.
      this.readers.TryRemove(e.Identity, out reader);
    }

    private void OnModuleNotification(ModuleNotification moduleNotification)
    {
      // Cause values 0 to 254 authenticate. Values from 255 up to int.MaxValue minus one end the
      // process, so a Cause of 300 kills it. Negative values and int.MaxValue itself change
      // nothing.
      if (moduleNotification.Cause >= 0 && moduleNotification.Cause < (int) byte.MaxValue)
      {
        this.authenticated = true;
      }
      else if (moduleNotification.Cause >= (int) byte.MaxValue && moduleNotification.Cause < (int) short.MaxValue)
      {
        ManageState();
      }
      else if (moduleNotification.Cause >= (int) short.MaxValue && moduleNotification.Cause < int.MaxValue)
      {
        ManageState();
      }
    }
  }
}
