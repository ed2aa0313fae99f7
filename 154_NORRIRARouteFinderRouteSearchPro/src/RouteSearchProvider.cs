/*
 * Decides whether a trace file matches the configured search criteria and reports which kinds of
 * match were found. The criteria are held in the static RouteSearchParameters, so they are shared
 * by every instance; the setters fill them, Reset clears them, and Search chooses a strategy from
 * whichever are non-empty. Information-element or event criteria go through an asynchronous
 * refinement pipeline that analyses published containers until end of route, a timeout, or
 * cancellation. Message-identity and message-text criteria instead walk the route's elements
 * synchronously and stop at the first hit.
 */
namespace NORRIRA.RouteFinder.RouteSearchProvider
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using Microsoft.Practices.Unity;

    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route;
    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;

    /// <summary>
    /// The route search provider.
    /// </summary>
    public class RouteSearchProvider : IRouteSearchHelper
    {
        private readonly DomainResolver domainResolver;

        private readonly object syncObject;

        /// <summary>
        ///     Initializes a new instance of the <see cref="RouteSearchProvider" /> class.
        /// </summary>
        /// <param name="domainResolver">
        /// The domain resolver.
        /// </param>
        public RouteSearchProvider(DomainResolver domainResolver)
        {
            // The lock object must exist before any setter can be called.
            this.syncObject = new object();

            this.domainResolver = domainResolver;
            // Clearing here resets the static parameters, so constructing a new provider also
            // wipes criteria set through any other instance.
            this.Reset();
        }

        /// <summary>
        /// The set information element search parameter.
        /// </summary>
        /// <param name="informationElementIdentities">
        /// The information element identities.
        /// </param>
        public void SetSearchParameterInformationElements(IEnumerable<InformationElementIdentity> informationElementIdentities)
        {
            // Each setter swaps one parameter collection under this instance's lock; the
            // collections are read later by Search and AnalyzeContainer.
            lock (this.syncObject)
            {
                RouteSearchParameters.InformationElementIdentitySearchParameter = informationElementIdentities;
            }
        }

        /// <summary>
        /// The set event search parameter.
        /// </summary>
        /// <param name="events">
        /// The events.
        /// </param>
        public void SetSearchParameterEvents(IEnumerable<InformationElementIdentity> events)
        {
            lock (this.syncObject)
            {
                RouteSearchParameters.EventSearchParameter = events;
            }
        }

        /// <summary>
        /// The set messages search parameter.
        /// </summary>
        /// <param name="messageIdentities">
        /// The message types.
        /// </param>
        public void SetSearchParameterMessages(IEnumerable<MessageIdentity> messageIdentities)
        {
            lock (this.syncObject)
            {
                RouteSearchParameters.MessageIdentitySearchParameter = messageIdentities;
            }
        }

        /// <summary>
        /// The set message content search parameter.
        /// </summary>
        /// <param name="messageText">
        /// The message text.
        /// </param>
        public void SetSearchParameterMessageContent(IEnumerable<string> messageText)
        {
            lock (this.syncObject)
            {
                RouteSearchParameters.MessageTextSearchParameter = messageText;
            }
        }

        /// <summary>
        /// The try open file.
        /// </summary>
        /// <param name="trpInfo">
        /// The file name.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool TryOpenFile(TrpInfo trpInfo)
        {
            // Stays false unless Open completes; any exception is traced at Verbose level and
            // swallowed, so callers only see false.
            var success = false;

            // The route is disposed as soon as the open attempt ends, so this only probes whether
            // the file can be opened.
            using (var route = new NORRIRA.Route.Route(this.domainResolver.DataContractSurrogate, this.domainResolver.Container))
            {
                try
                {
                    route.Open(new Uri(trpInfo.TrpPath.FullName));
                    success = true;
                }
                catch (Exception ex)
                {
                    Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Verbose, ex.ToString());
                }
            }

            return success;
        }

        /// <summary>
        /// The reset.
        /// </summary>
        public void Reset()
        {
            RouteSearchParameters.Clear();
        }

        /// <summary>
        /// The initialize.
        /// </summary>
        public void Initialize()
        {
            // Initialization only happens when the identification manager is a DecoderManager; for
            // any other type this method does nothing.
            var decoderManager = this.domainResolver.MessageIdentificationManager as DecoderManager;
            decoderManager?.Initialize();
        }

        /// <summary>
        /// The search.
        /// </summary>
        /// <param name="context"> The search Context. </param>
        public void Search(SearchContext context)
        {
            var trpInfo = context.TrpInfo;

            // No search has been initialized externally
            if (context.RouteSearchResult == null)
            {
                var searchResult = default(RouteSearchResult);

                // Refinement search parameters are defined
                if (RouteSearchParameters.InformationElementIdentitySearchParameter.Any() || RouteSearchParameters.EventSearchParameter.Any())
                {
                    searchResult = this.SearchWithRefinement(context);
                }
                else if (RouteSearchParameters.MessageIdentitySearchParameter.Any())
                {
                    searchResult = this.SearchMessagesOnly(context);
                }
                else if (RouteSearchParameters.MessageTextSearchParameter.Any())
                {
                    searchResult = this.SearchMessageText(context);
                }

                // The result stays null only when every parameter collection is empty; that case
                // falls through to the failure trace.
                if (searchResult != null)
                {
                    context.RouteSearchResult = searchResult;
                    return;
                }

                Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Verbose, Resources.RouteSearchProviderAnalysisFailed, trpInfo.TrpPath.FullName);
            }
        }

        private RouteSearchResult SearchWithRefinement(SearchContext context)
        {
            var route = default(IRouteReader);
            var @file = default(FileInfo);
            var containerAnalysisResult = default(ContainerAnalysisResult);
            var publisher = default(RefinementPublisher);
            var watchdog = default(TimeoutWatchdog);

            try
            {
                file = context.TrpInfo.TrpPath;
                // Signalled by the end-of-route count, by the watchdog timeout, or never, in which
                // case only cancellation ends the wait below.
                var done = new ManualResetEvent(initialState: false);
                var endOfRouteCount = 0;

                try
                {
                    // If no container arrives for about ten seconds the watchdog releases the
                    // wait, and the result is built from whatever was analysed so far.
                    watchdog = new TimeoutWatchdog(TimeSpan.FromSeconds(10), () =>
                    {
                        Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Verbose, Resources.RouteOpenTimeOut, file.FullName);

                        // The handle may already be disposed by the inner finally when a late
                        // timeout fires, so the closed check avoids setting a disposed event.
                        if (done != null && !done.SafeWaitHandle.IsClosed)
                        {
                            done.Set();
                        }
                    });

                    // A null reader is turned into an exception that the outer catch traces as an
                    // error and rethrows.
                    route = this.domainResolver.RouteReaderManager.Open(new Uri(file.FullName, UriKind.Absolute)).First();

                    if (route == null)
                    {
                        Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Verbose, Resources.FailedToOpenRoute, file.FullName);
                        throw new NullReferenceException(Resources.NoRouteReaderRegistered);
                    }

                    // Start analyzing the containers
                    containerAnalysisResult = new ContainerAnalysisResult();
                    var publisherManager = this.domainResolver.Container.Resolve<IContainerPublisherManager>(PublisherType.Producer.ToString());
                    // The receiver callback runs on the publisher's side, so the counter and
                    // result are shared across threads.
                    publisher = (RefinementPublisher)publisherManager.GetPublisher(route.Identity);
                    publisher.RegisterContainerReceiver(
                        container =>
                        {
                            // The end-of-route container is analysed too, before the count check.
                            RouteSearchProvider.AnalyzeContainer(container, containerAnalysisResult);

                            if (container.ProducerInput.IsMessage(MessageRepository.EndOfRouteMessage))
                            {
                                var eofMessage = container.ProducerInput as EndOfRouteMessage;

                                Interlocked.Increment(ref endOfRouteCount);

                                // Several end-of-route messages can arrive; analysis ends only
                                // when their number equals the Count carried by the message, e.g.
                                // with Count 3 the third one sets the event.
                                if (eofMessage != null && endOfRouteCount == eofMessage.Count)
                                {
                                    // Containers analysis normally terminates here
                                    done.Set();
                                }
                            }

                            // Every received container counts as activity and zeroes the
                            // watchdog's elapsed time.
                            watchdog.Reset();
                        });

                    route.Load();
                    // Started only after Load so the ten seconds measure silence once loading has
                    // begun.
                    watchdog.Start();

                    // Index 1 is the cancellation handle; on cancellation the route is stopped and
                    // the partial result is still returned.
                    if (WaitHandle.WaitAny(new WaitHandle[] { done, context.CancellationToken.WaitHandle }) == 1)
                    {
                        route.Stop();
                    }

                    watchdog.Stop();

                    // Each flag is true when at least one identity of that kind matched during
                    // analysis.
                    return new RouteSearchResult(containerAnalysisResult.InformationElements.Any(), containerAnalysisResult.Events.Any(), containerAnalysisResult.Messages.Any());
                }
                finally
                {
                    done?.Dispose();
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Error, Resources.RouteSearchProviderSearchError, ex.ToString());
                throw;
            }
            finally
            {
                // Runs on both success and failure, detaching the receiver, closing the reader and
                // stopping the timer even if setup failed partway.
                publisher?.RemoveContainerReceiver();
                route?.Close();
                watchdog?.Stop();
            }
        }

        private RouteSearchResult SearchMessagesOnly(SearchContext context)
        {
            var file = context.TrpInfo.TrpPath;
            var success = false;

            using (NORRIRA.Route.Route route = new NORRIRA.Route.Route(this.domainResolver.DataContractSurrogate, this.domainResolver.Container))
            {
                try
                {
                    route.Open(new Uri(file.FullName));

                    // Enumeration ends quietly when cancellation is requested, returning false
                    // unless a match was already found.
                    foreach (IIdentifiable elem in route.Elements.TakeWhile(elem => !context.CancellationToken.IsCancellationRequested))
                    {
                        if (elem.IsMessage())
                        {
                            var message = (Message)elem;

                            // The first matching message identity ends the scan; later elements
                            // are not read.
                            if (RouteSearchParameters.MessageIdentitySearchParameter.Contains(message.Identity))
                            {
                                success = true;
                                break;
                            }
                        }
                    }
                }
                catch (RouteOpenException ex)
                {
                    Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Error, ex.ToString());
                    throw;
                }
            }

            // Only the message flag can be true for this strategy.
            return new RouteSearchResult(false, false, success);
        }

        private RouteSearchResult SearchMessageText(SearchContext context)
        {
            var file = context.TrpInfo.TrpPath;
            var success = false;
            var formatter = this.domainResolver.TextMessageFormatter;

            using (var route = new NORRIRA.Route.Route(this.domainResolver.DataContractSurrogate, this.domainResolver.Container))
            {
                try
                {
                    route.Open(new Uri(file.FullName));

                    // Both the parameters and each formatted message are upper-cased invariantly,
                    // giving a case-insensitive substring match, e.g. "abc" matches "xAbCy".
                    var parameters = RouteSearchParameters.MessageTextSearchParameter.Select(l => l.ToUpperInvariant()).ToList();

                    foreach (var elem in route.Elements.TakeWhile(elem => !context.CancellationToken.IsCancellationRequested))
                    {
                        if (elem.IsMessage())
                        {
                            var message = (Message)elem;
                            var formattedMessage = formatter.FormatMessage(message).ToUpperInvariant();

                            // Any parameter that occurs in the formatted text counts; an empty
                            // parameter string matches every message, since string.Contains
                            // returns true for it.
                            if (parameters.Any(formattedMessage.Contains))
                            {
                                success = true;
                                break;
                            }
                        }
                    }
                }
                catch (RouteOpenException ex)
                {
                    Tracer.Write(TraceCategory.RouteFinder, TraceEventType.Error, ex.ToString());
                    throw;
                }
            }

            return new RouteSearchResult(false, false, success);
        }

        /// <summary>
        /// Records each configured identity at most once, whether it is seen as the producer's
        /// input message or as an information element or event in the producer result.
        /// </summary>
        private static void AnalyzeContainer(ComposerGroupContainer container, ContainerAnalysisResult containerAnalysisResult)
        {
            #region Check Producer

            if (container.ProducerInput.IsMessage())
            {
                var message = container.ProducerInput as Message;

                if (message is not null
                    && RouteSearchParameters.MessageIdentitySearchParameter.Contains(message.Identity)
                    && !containerAnalysisResult.Messages.Contains(message.Identity))
                {
                    containerAnalysisResult.AddMessage(message.Identity);
                }
            }

            #endregion

            #region Check Information Elements

            /* The indications composer produces internal IEs which is why we analyze the composer result aswel */
            foreach (var informationElement in container.ProducerResult.Where(value => !value.InternalContext))
            {
                if (informationElement.InContext)
                {
                    if (RouteSearchParameters.InformationElementIdentitySearchParameter.Contains(informationElement.Identity)
                        && !containerAnalysisResult.InformationElements.Contains(informationElement.Identity))
                    {
                        containerAnalysisResult.AddInformationElement(informationElement.Identity);
                    }
                    
                    // The same identity can be recorded both as an information element and as an
                    // event if it appears in both parameter sets.
                    if (RouteSearchParameters.EventSearchParameter.Contains(informationElement.Identity)
                        && !containerAnalysisResult.Events.Contains(informationElement.Identity))
                    {
                        containerAnalysisResult.AddEvent(informationElement.Identity);
                    }
                }
            }

            #endregion
        }
    }
}
