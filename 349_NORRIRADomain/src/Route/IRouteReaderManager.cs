using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Manages readers
    /// 
    /// 1. Accept open events in order to discover processor
    /// 2. Delegate Loading to the discovered processor
    /// 3. Persist the processor and delegate Clearing
    /// 4. Stop Loading operation
    /// 5. Reset an active processor, involves closing and opening a previously opened procesor
    /// </summary>
    public interface IRouteReaderManager
    {
        /// <summary>
        /// Extensions the readers accept. Events pair around each step: Opening and Opened bracket
        /// Open, Loading and Loaded bracket Load with Progress in between, Stopped follows Stop,
        /// and Closing and Closed bracket Close. Open returns an enumerable, so one path may yield
        /// several readers.
        /// </summary>
        IEnumerable<string> SupportedExtensions { get; }

        /// <summary>
        /// Notifies subscriber that an open operation has started.
        /// </summary>
        event EventHandler<OpenEventArgs> Opening;

        /// <summary>
        /// Starts open of a route
        /// </summary>
        /// <param name="path">the path</param>
        IEnumerable<IRouteReader> Open(Uri path);

        /// <summary>
        /// Notifies subscriber when an open operation has ended.
        /// </summary>
        event EventHandler<OpenEventArgs> Opened;

        /// <summary>
        /// returns all opened readers
        /// </summary>
        IEnumerable<IRouteReader> Readers { get; }

        /// <summary>
        /// Returns an open reader 
        /// </summary>
        IRouteReader GetReader(Identity identity);

        /// <summary>
        /// Notifies subscribers that a load operation has started
        /// </summary>
        event EventHandler<RouteEventArgs> Loading;

        /// <summary>
        /// Starts the loading a route
        /// </summary>
        void Load();

        /// <summary>
        /// Notifies subscribers on progress
        /// </summary>
        event EventHandler<LoadProgressEventArgs> Progress;

        /// <summary>
        /// Notifies subscribers that a load operation has ended
        /// </summary>
        event EventHandler<LoadEventArgs> Loaded;

        /// <summary>
        /// Stops loading of a route
        /// </summary>
        void Stop();

        /// <summary>
        /// Notifies subscribers that a load operation was interrupted
        /// </summary>
        event EventHandler<RouteEventArgs> Stopped;

        /// <summary>
        /// Notifies subscribers that a close operation has started
        /// </summary>
        event EventHandler<RouteEventArgs> Closing;

        /// <summary>
        /// Closes an already loaded route
        /// </summary>
        void Close();

        /// <summary>
        /// Notifies subscribers that a close operation has ended
        /// </summary>
        event EventHandler<RouteEventArgs> Closed;

        /// <summary>
        /// Identities of the routes currently open, separate from Readers, which lists the reader
        /// objects.
        /// </summary>
        IEnumerable<Identity> OpenRouteIdentities { get; }
    }
}
