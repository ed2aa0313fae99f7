/*
 * Buffers incoming information elements until the current position provider can place them at
 * their time, then sets their pixel position and hands them to the supplied add action. The
 * provider is a broker-based PinpointPositionProvider at start and after a route closes, and a
 * TrackPositionProvider when a route opens with a non-empty current track. Each swap unsubscribes
 * and disposes the old provider. A PositionsUpdated event forces a rescan of the buffer.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core;
    using DataModel;
    using Business.Positioning;
    using Domain.Refinement;
    using IndoorData;
    using Models;
    using Presentation;
    using Services;

    internal class CacheManager : IDisposableImpl
    {
        private readonly InformationElementVisualFactory informationElementVisualFactory;
        private readonly UniformDistributionCollection<InformationElementVisual> temporaryCache;
        private readonly IIndoorDataStorage indoorDataStorage;
        private readonly ISubscriptionBroker broker;
        private readonly RouteOpenListener routeOpenListener;
        private readonly Action<InformationElementVisual> addInformationElementAction;


        private IPinpointPositionProvider positionProvider;

        /// <summary>
        /// Limits unforced rescans: Add scans only while this is true and the scan clears it;
        /// OnPositionsUpdated sets it again, so after each position update at most one Add triggers
        /// a scan.
        /// </summary>
        private volatile bool shouldCheckCache = true;

        internal CacheManager(int cacheLimit,
            Action<InformationElementVisual> addInformationElementAction,
            InformationElementVisualFactory informationElementVisualFactory,
            ISubscriptionBroker broker,
            RouteOpenListener routeOpenListener,
            IIndoorDataStorage dataStorage)
        {
            // Distance between two elements is their UTC time difference in ticks; elements one
            // second apart give 10,000,000.
            var comparerFunction = new Func<InformationElementVisual, InformationElementVisual, long>((prev, next) => (next.UtcTime.Time - prev.UtcTime.Time).Ticks);
            temporaryCache = new UniformDistributionCollection<InformationElementVisual>(cacheLimit, ItemAdditionStrategy.AlwaysAdd, comparerFunction);

            this.broker = broker;

            this.routeOpenListener = routeOpenListener;
            this.routeOpenListener.OnRouteOpened += this.OnRouteOpened;
            this.routeOpenListener.OnRouteClosed += this.OnRouteClosed;
            this.indoorDataStorage = dataStorage;

            this.addInformationElementAction = addInformationElementAction;
            this.informationElementVisualFactory = informationElementVisualFactory;

            SetupPositionProvider(new PinpointPositionProvider(this.broker));
        }

        internal bool PositionProviderActive
        {
            get { return this.positionProvider.Active; }
        }

        internal void Clear()
        {
            temporaryCache.Clear();
            positionProvider.Reset();
        }

        internal void Add(InformationElement informationElement)
        {
            var informationElementVisual = informationElementVisualFactory.Create(informationElement, null);
            if (informationElementVisual != null)
            {
                // Elements the provider can place right now skip the buffer; the rest wait for a
                // later scan.
                if (positionProvider.CanPosition(informationElement.UtcTime))
                {
                    PositionAndAdd(informationElementVisual);
                }
                else
                {
                    temporaryCache.Add(informationElementVisual);
                }
            }

            // Runs after every Add, including elements that were not buffered, but only scans when
            // the flag allows it.
            this.CheckCache();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.routeOpenListener.OnRouteOpened -= this.OnRouteOpened;
                this.routeOpenListener.OnRouteClosed -= this.OnRouteClosed;

                (this.positionProvider as IDisposable)?.Dispose();
                this.positionProvider = null;
            }
        }

        private void CheckCache(bool force = false)
        {
            if (force || shouldCheckCache)
            {
                // The matches are copied to a list first so removing them from the cache does not
                // modify the collection being enumerated.
                List<InformationElementVisual> items = temporaryCache.Where(item => positionProvider.CanPosition(item.UtcTime)).ToList();
                if (items.Any())
                {
                    foreach (InformationElementVisual item in items)
                    {
                        this.temporaryCache.Remove(item);
                        this.PositionAndAdd(item);
                    }
                }

                this.shouldCheckCache = false;
            }
        }

        private void PositionAndAdd(InformationElementVisual ieVisual)
        {
            PixelPosition pixelPosition = this.positionProvider.GetPositionForTime(ieVisual.UtcTime);
            ieVisual.Position = pixelPosition;
            this.addInformationElementAction.Invoke(ieVisual);
        }

        private void OnPositionsUpdated(object sender, EventArgs eventArgs)
        {
            // Forced scan first, then the flag is re-armed so the next Add also rescans once
            // against the updated positions.
            this.CheckCache(true);
            this.shouldCheckCache = true;
        }

        private void OnRouteClosed(object sender, EventArgs e)
        {
            this.SetupPositionProvider(new PinpointPositionProvider(this.broker));
        }

        private void  OnRouteOpened(object sender, EventArgs e)
        {
            // A track with at least one waypoint means positions come from the stored track;
            // otherwise the broker-based provider is rebuilt.
            if (this.indoorDataStorage.CurrentTrack != null && this.indoorDataStorage.CurrentTrack.Any())
            {
                this.SetupPositionProvider(new TrackPositionProvider(this.indoorDataStorage));
            }
            else
            {
                this.SetupPositionProvider(new PinpointPositionProvider(this.broker));
            }
        }

        private void SetupPositionProvider(IPinpointPositionProvider positionProvider)
        {
            // The old provider is detached before disposal so it cannot raise PositionsUpdated
            // into this manager afterwards.
            if (this.positionProvider != null)
            {
                this.positionProvider.PositionsUpdated -= this.OnPositionsUpdated;
                (this.positionProvider as IDisposable)?.Dispose();
            }

            this.positionProvider = positionProvider;
            this.positionProvider.PositionsUpdated += this.OnPositionsUpdated;
        }
    }
}
