using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Components;
using NORRIRA.ImagePositioning.Common.Events;
using NORRIRA.ImagePositioning.Common.Utility;
using Trace = NORRIRA.Core.Trace.Tracer;

namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>Represents access to the active image reference.</summary>
    public class ImageReferenceManager : BindableBase, IImageReferenceManager
    {
        /// <summary>Allows access to default settings of the image positioner.</summary>
        private readonly ISettingsService settings;

        /// <summary>Indicates whether an image has been loaded.</summary>
        private bool imageLoaded;
        /// <summary>Represents the active image reference.</summary>
        private readonly ImageReference imageReference;
        /// <summary>Provides the map adapter backing a loaded image reference.</summary>
        private IMapAdapter mapAdapter;

        /// <summary>Indicates whether screen-to-absolute updates are locked.</summary>
        private bool imageLocked;
        /// <summary>Indicates whether reference point update events are suspended.</summary>
        private bool suspendPointUpdateEvents;

        /// <summary>The event instance used to signal a map view change.</summary>
        private readonly MapViewChangedEvent mapViewUpdatedEvent;
        /// <summary>The event instance used to signal a change in image reference points.</summary>
        private readonly ReferencePointsUpdatedEvent referencePointsUpdatedEvent;
        /// <summary>The event instance used to signal changes in the image reference manager state.</summary>
        private readonly ImageReferenceManagerStateChangeEvent stateChangeEvent;

        /// <summary>The current image reference.</summary>
        public ImageReference ImageReference { get { return imageReference; } }

        /// <summary>Attempts to load an image reference from a file on disk.</summary>
        /// <param name="path">The path to the file.</param>
        public async Task<Result> TryLoadFromFileAsync(string path)
        {
            if (!File.Exists(path))
            {
                return new Result(
                    false,
                    ResourceHelper.GetResource<string>("ImageReferenceManager_FileNotFound"),
                    string.Format(CultureInfo.InvariantCulture, ResourceHelper.GetResource<string>("ImageReferenceManager_FileNotFoundFormat"), path)
                    );
            }

            var source = IdentifySourceType(path);
            Result<ImageReference> result;
            try
            {
                result = source == ImageReferenceSource.Image
                    ? await TryLoadFromImageAsync(path)
                    : await TryLoadFromTabAsync(path);
            }
            catch (Exception x)
            {
                Trace.Write(Core.Trace.TraceCategory.NorriraImagePositioning, Core.Trace.TraceEventType.Error, "Loading Tab file failed: {0}", x);
                result = new Result<ImageReference>(
                    ResourceHelper.GetResource<string>("ImageReferenceManager_FailureLoading"),
                    String.Format(CultureInfo.InvariantCulture, ResourceHelper.GetResource<string>("ImageReferenceManager_FailureLoadingFormat"), path)
                    );
            }

            if (result.Success)
            {
                settings.ImageVisible = true;
                imageReference.UpdateFrom(result.Value);
                if (!imageLoaded)
                {
                    imageLoaded = true;
                    stateChangeEvent.Publish(new ImageReferenceManagerStateChangeEventArguments(ImageReferenceManagerState.Initialized));

                    if (IsInitialized)
                        OnPropertyChanged(() => IsInitialized);
                }

                stateChangeEvent.Publish(new ImageReferenceManagerStateChangeEventArguments(ImageReferenceManagerState.ImageReferenceUpdated, source));
            }

            return result;
        }
        
        /// <summary>Indicates whether the image reference manager has been initialized with a map adapter.</summary>
        public bool IsInitialized { get { return mapAdapter != null && imageLoaded; } }
        /// <summary>Initializes the image reference manager with a given map adapter.</summary>
        /// <param name="mapAdapter">The map adapter to Use.</param>
        public void Initialize(IMapAdapter mapAdapter)
        {
            if (mapAdapter == null)
                throw new ArgumentNullException("mapAdapter", "The map adapter argument must not be null.");
            if (this.mapAdapter != null)
                throw new InvalidOperationException("Cannot change map adapter references.");

            this.mapAdapter = mapAdapter;
            stateChangeEvent.Publish(new ImageReferenceManagerStateChangeEventArguments(ImageReferenceManagerState.MapAdapterChanged));
        }
        /// <summary>Provides the map adapter backing the image reference.</summary>
        public IMapAdapter MapAdapter { get { return mapAdapter; } }

        /// <summary>Whether or not to prevent updating absolute points.</summary>
        public bool PreventScreenToAbsoluteUpdates
        {
            get { return imageLocked; }
            set { SetProperty(ref imageLocked, value, "PreventScreenToAbsoluteUpdates"); }
        }
        /// <summary>
        /// Updates the screen coordinates of the reference point positions.
        /// Screen updates are performed without triggering update events.
        /// </summary>
        /// <param name="topLeft"></param>
        /// <param name="bottomLeft"></param>
        /// <param name="bottomRight"></param>
        public void UpdateScreenPoints(Point topLeft, Point bottomLeft, Point bottomRight)
        {
            WithOnePointsUpdatedEvent(() =>
                                          {
                                              imageReference.TopLeft.ScreenPoint.X = topLeft.X;
                                              imageReference.TopLeft.ScreenPoint.Y = topLeft.Y;
                                              imageReference.BottomLeft.ScreenPoint.X = bottomLeft.X;
                                              imageReference.BottomLeft.ScreenPoint.Y = bottomLeft.Y;
                                              imageReference.BottomRight.ScreenPoint.X = bottomRight.X;
                                              imageReference.BottomRight.ScreenPoint.Y = bottomRight.Y;
                                          });
        }

        /// <summary>Updates a specific point with user input.</summary>
        /// <param name="identity">The identity of the point that shall be transformed (through shift operator).</param>
        /// <param name="newPosition">The new position of the point (given in the screen space of the active viewer).</param>
        public void UpdatePoint(ImageReferencePointIdentity identity, Point newPosition)
        {
            var activePoint = imageReference.ImageReferencePoints.FirstOrDefault(p => p.Identity == identity);
            if (activePoint != null)
                WithOnePointsUpdatedEvent(() =>
                                              {
                                                  activePoint.ScreenPoint.X = newPosition.X;
                                                  activePoint.ScreenPoint.Y = newPosition.Y;
                                              });
        }

        /// <summary>
        /// Causes the entire image reference to update its screen point positions. This happens
        /// usually after loading an image reference into an existing map control.
        /// </summary>
        public void RecalculateScreenPoints()
        {
            // if we are in absolute or sec-to-prim mode and update the loaded image,
            // the position update mode needs to be set temporarily to sec-to-prim.
            // otherwise the update will cause absolute positions no longer matching the
            // existing reference points.
            var old = imageReference.PositionUpdatePropagation;
            imageReference.PositionUpdatePropagation = PositionUpdatePropagationMode.SecondaryToPrimary;
            WithOnePointsUpdatedEvent(() => { imageReference.ForcePositionUpdate(); });
            imageReference.PositionUpdatePropagation = old;
        }
        
        /// <summary>Instantiates a new instance of the ImageReferenceManager type.</summary>
        /// <param name="settingsService">The service dealing with application wide settings (for image location management).</param>
        /// <param name="eventAggregator">The event aggregator to pass on to the image reference.</param>
        /// <remarks>
        /// The image reference manager will use the event aggregator to hook up some internal notfications.
        /// </remarks>
        public ImageReferenceManager(ISettingsService settingsService, IEventAggregator eventAggregator)
        {
            imageReference = ImageReference.Empty;
            settings = settingsService;
            imageLocked = false;
            
            SetupPointUpdateEvents();

            mapViewUpdatedEvent = eventAggregator.GetEvent<MapViewChangedEvent>();
            mapViewUpdatedEvent.Subscribe(args =>
                                          {
                                              if (IsInitialized)
                                              {
                                                  var old = imageReference.PositionUpdatePropagation;
                                                  if (imageLocked)
                                                      imageReference.PositionUpdatePropagation = PositionUpdatePropagationMode.SecondaryToPrimary;
                                                  WithOnePointsUpdatedEvent(imageReference.ForcePositionUpdate);
                                                  if (imageLocked)
                                                      imageReference.PositionUpdatePropagation = old;
                                              }
                                          });
            referencePointsUpdatedEvent = eventAggregator.GetEvent<ReferencePointsUpdatedEvent>();
            stateChangeEvent = eventAggregator.GetEvent<ImageReferenceManagerStateChangeEvent>();
        }
        /// <summary>Hooks up events that help to ensure proper reference point update event firing.</summary>
        private void SetupPointUpdateEvents()
        {
            imageReference.TopLeft.ScreenPoint.PropertyChanged += (sender, args) =>
                                                                  {
                                                                      OnPointsUpdated();
                                                                  };
            imageReference.TopLeft.AbsolutePoint.PropertyChanged += (sender, args) =>
                                                                    {
                                                                        OnPointsUpdated();
                                                                    };
            imageReference.BottomRight.ScreenPoint.PropertyChanged += (sender, args) =>
                                                                      {
                                                                          OnPointsUpdated();
                                                                      };
            imageReference.BottomLeft.AbsolutePoint.PropertyChanged += (sender, args) =>
                                                                       {
                                                                           OnPointsUpdated();
                                                                       };
            imageReference.BottomLeft.ScreenPoint.PropertyChanged += (sender, args) =>
                                                                     {
                                                                         OnPointsUpdated();
                                                                     };
            imageReference.BottomRight.AbsolutePoint.PropertyChanged += (sender, args) =>
                                                                        {
                                                                            OnPointsUpdated();
                                                                        };
        }

        /// <summary>Event handler for occurences of reference point updates.</summary>
        private void OnPointsUpdated()
        {
            if (IsInitialized && !suspendPointUpdateEvents)
                referencePointsUpdatedEvent.Publish(new ReferencePointsUpdatedEventArguments());
        }
        /// <summary>Suspends point update events.</summary>
        /// <param name="action"></param>
        /// <remarks>
        /// Most of the time we do not care about change notifications on newly updated screen
        /// points, but as soon as we update mutlpile points in a row, it starts to matter, since
        /// the notification must include the new points when being published. Therefore we always
        /// set a flag which prevents point updates to be sent, except for the last point.
        /// </remarks>
        private void WithOnePointsUpdatedEvent(Action action)
        {
            suspendPointUpdateEvents = true;
            action.Invoke();
            suspendPointUpdateEvents = false;

            OnPointsUpdated();
        }

        /// <summary>Attempts to determine the source type of an image reference by path.</summary>
        /// <param name="path">The path to the image reference file.</param>
        private static ImageReferenceSource IdentifySourceType(string path)
        {
            return path.EndsWith(".tab", StringComparison.OrdinalIgnoreCase)
                       ? ImageReferenceSource.Tabfile
                       : ImageReferenceSource.Image;
        }


        /// <summary>Attempts to load from an image source file.</summary>
        /// <param name="path">The file path.</param>
        private async Task<Result<ImageReference>> TryLoadFromImageAsync(string path)
        {
            return await Task.Factory.StartNew(() =>
                                               {
                                                   return new Result<ImageReference>(ImageReference.TryCreateFromImage(path, mapAdapter));
                                               });
        }

        /// <summary>Attempts to load from a tab image reference file.</summary>
        /// <param name="path"></param>
        private async Task<Result<ImageReference>> TryLoadFromTabAsync(string path)
        {
            Result<ImageReference> tabResult;
            var tab = await Task.Factory.StartNew(() =>
                                                  {
                                                      return TabFile.ReadFromFile(new FileInfo(path));
                                                  });
            
            if (tab != null)
            {
                var imagePath = tab.GetImageFullPath(path);
                if (!File.Exists(imagePath))
                {
                    tabResult = new Result<ImageReference>(
                        ResourceHelper.GetResource<string>("ImageReferenceManager_FileNotFound"),
                        string.Format(CultureInfo.InvariantCulture, ResourceHelper.GetResource<string>("ImageReferenceManager_FileNotFoundFormat"), imagePath)
                        );
                }
                else
                {
                    var reference = ImageReference.TryCreateFromTabFile(path, tab, mapAdapter);
                    var absolutePoints = new List<AbsolutePoint>
                    {
                        reference.TopLeft.AbsolutePoint,
                        reference.BottomLeft.AbsolutePoint,
                        reference.BottomRight.AbsolutePoint,
                        tab.ReferencePoints.TopRight.ToAbsolutePoint()
                    };
                    mapAdapter.ZoomTo(absolutePoints);

                    reference.PositionUpdatePropagation = PositionUpdatePropagationMode.SecondaryToPrimary;
                    reference.ForcePositionUpdate();
                    reference.PositionUpdatePropagation = PositionUpdatePropagationMode.Any;

                    tabResult = new Result<ImageReference>(reference);
                }
            }
            else
            {
                tabResult = new Result<ImageReference>(
                    ResourceHelper.GetResource<string>("ImageReferenceManager_ErrorLoadingFile"),
                    String.Format(CultureInfo.InvariantCulture, ResourceHelper.GetResource<string>("ImageReferenceManager_ErrorLoadingFileFormat"), path)
                    );
            }

            return tabResult;
        }

        /// <summary>
        /// Performs addition operations that are required after a map view change.  Should only be called when initialize is true.
        /// </summary>
        /// <param name="args"></param>
        private void OnMapViewChanged(MapViewChangedEventArguments args)
        {
            if (IsInitialized)
            {
                var old = imageReference.PositionUpdatePropagation;
                if (imageLocked)
                    imageReference.PositionUpdatePropagation = PositionUpdatePropagationMode.SecondaryToPrimary;
                WithOnePointsUpdatedEvent(imageReference.ForcePositionUpdate);
                if (imageLocked)
                    imageReference.PositionUpdatePropagation = old;
            }
        }
    }
} 
