/*
 * Drives an interactive map view by turning mouse, keyboard, wheel, resize and zoom-control
 * events, bound as commands, into changes of the shared MapModel's TranslateX, TranslateY and
 * ZoomLevel, where a map point p appears on screen at Translate + p * ZoomLevel. The constructor
 * resolves three layers from the Unity container, and the third, PinpointMapLayer, becomes the
 * active layer, which sees every mouse down, move and up first and can mark it handled to stop
 * panning. Unhandled left drags pan the map, while short presses are published as
 * MapMouseClickEvent in map coordinates. Center-on-point and zoom-around-point requests arrive
 * through the event aggregator, and changes of the view center go out as CrosshairMovedEvent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Unity;
using NORRIRA.Windows.Pinpoint.Common.Events;
using NORRIRA.Windows.PinpointMapModule.Events;
using NORRIRA.Windows.PinpointMapModule.Models;
using NORRIRA.Windows.PinpointMapModule.Views;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Reflection;
using NORRIRA.Windows.PinpointMapModule.Controls;
using NORRIRA.Windows.Pinpoint.Common.Models;
using EventTrigger = NORRIRA.Windows.Pinpoint.Common.EventTrigger;

namespace NORRIRA.Windows.PinpointMapModule.ViewModels
{
    public class MapViewModel: BindableBase
    {
        #region Constants

        /// <summary>
        /// Pixels of translation per arrow-key press. The Move points below apply it with signs
        /// that shift the map content against the key, so the visible area moves the way the arrow
        /// points; for example, Up adds 10 to TranslateY.
        /// </summary>
        private const double MoveAmount = 10;
        /// <summary>
        /// Wheel zoom steps are chosen by the current zoom: above 2 the step is 0.5, below 0.3 it
        /// is 0.01, otherwise 0.1, so one notch up from zoom 1.0 gives 1.1.
        /// </summary>
        private const double ZoomAmountHigh = 0.5;
        private const double ZoomAmount = 0.1;
        /// <summary>
        /// Also serves as the lower clamp for ZoomLevel in ZoomAroundPoint.
        /// </summary>
        private const double ZoomAmountLow = 0.01;
        private const double MinZoom = 0.01;
        /// <summary>
        /// Upper clamp for ZoomLevel in ZoomAroundPoint.
        /// </summary>
        private const double MaxZoom = 8d;

        /// <summary>
        /// Largest distance in host pixels between press and release for the release to count as a
        /// click rather than the end of a drag; a 1.5 pixel wobble is a click, a 3 pixel move is a
        /// drag.
        /// </summary>
        private const double ClickDelta = 2;

        private static readonly Point MoveUp = new Point(0, MoveAmount);
        private static readonly Point MoveDown = new Point(0, -MoveAmount);
        private static readonly Point MoveLeft = new Point(MoveAmount, 0);
        private static readonly Point MoveRight = new Point(-MoveAmount, 0);


        #endregion

        #region Fields

        private readonly MapModel model;
        private readonly IEventAggregator eventAggregator;
        private readonly IInformationElementDataStorage informationElementDataStorage;
        /// <summary>
        /// Holds the two translate animations of an animated CenterOnPoint; InitializePanAnimation
        /// rebuilds its children on every animated call.
        /// </summary>
        private readonly Storyboard panStoryboard;
        private Visibility crossHairVisibility;
        /// <summary>
        /// Element that captured the mouse during a drag; it is released and cleared on mouse up.
        /// </summary>
        private IInputElement mouseCaptureElement;
        private MapMouseClickEvent mapMouseClickEvent;
        /// <summary>
        /// Host-relative position of the last unhandled left press, compared with the release
        /// position to tell a click from a drag.
        /// </summary>
        private Point? lastMouseDownPosition;
        /// <summary>
        /// Published whenever the view center may have changed, carrying the center in map
        /// coordinates.
        /// </summary>
        private CrosshairMovedEvent crosshairMovedEvent;
        private string debugString;
        private DelegateCommand<EventTrigger.EventInformation<MouseEventArgs>> mouseMoveCommand;
        private DelegateCommand<EventTrigger.EventInformation<MouseButtonEventArgs>> mouseDownCommand;
        private DelegateCommand<EventTrigger.EventInformation<MouseButtonEventArgs>> mouseUpCommand;
        private DelegateCommand<EventTrigger.EventInformation<SizeChangedEventArgs>> sizeChangedCommand;    
        private DelegateCommand<EventTrigger.EventInformation<RoutedEventArgs>> loadedCommand;
        private DelegateCommand<EventTrigger.EventInformation<KeyEventArgs>> keyDownCommand;
        private DelegateCommand<EventTrigger.EventInformation<MouseWheelEventArgs>> mouseWheelCommand;
        private DelegateCommand<EventTrigger.EventInformation<RoutedPropertyChangedEventArgs<double>>> zoomControlValueChangedCommand;
        private Visibility debugStringVisibility;

		#endregion

		#region Properties

		public DelegateCommand<EventTrigger.EventInformation<KeyEventArgs>> KeyDownCommand
        {
            get { return keyDownCommand; }
            set { SetProperty(ref keyDownCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<RoutedEventArgs>> LoadedCommand
        {
            get { return loadedCommand; }
            set { SetProperty(ref loadedCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<SizeChangedEventArgs>> SizeChangedCommand
        {
            get { return sizeChangedCommand; }
            set { SetProperty(ref sizeChangedCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<MouseButtonEventArgs>> MouseDownCommand
        {
            get { return mouseDownCommand; }
            set { SetProperty(ref mouseDownCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<MouseButtonEventArgs>> MouseUpCommand
        {
            get { return mouseUpCommand; }
            set { SetProperty(ref mouseUpCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<MouseEventArgs>> MouseMoveCommand
        {
            get { return mouseMoveCommand; }
            set { SetProperty(ref mouseMoveCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<MouseWheelEventArgs>> MouseWheelCommand
        {
            get { return mouseWheelCommand; }
            set { SetProperty(ref mouseWheelCommand, value); }
        }

        public DelegateCommand<EventTrigger.EventInformation<RoutedPropertyChangedEventArgs<double>>> ZoomControlValueChangedCommand
        {
            get { return zoomControlValueChangedCommand; }
            set { SetProperty(ref zoomControlValueChangedCommand, value); }            
        }

        public DelegateCommand ResetMapCommand { get; protected set; }

        public MapModel Model { get { return model; } }

        public IInformationElementDataStorage InformationElementDataStorage 
        { 
            get
            {
                return informationElementDataStorage;
            }
        }

        public string DebugString 
        {
            get { return debugString; }
            set { SetProperty(ref debugString, value); }
        }

        public Visibility CrosshairVisibility
        {
            get { return crossHairVisibility; }
            set { SetProperty(ref crossHairVisibility, value); }
        }

        public Visibility DebugStringVisibility
        {
            get { return debugStringVisibility; }
            set { SetProperty(ref debugStringVisibility, value); }
        }

        /// <summary>
        /// Derived from the model's viewport width and never set, so OnViewSizeUpdated raises its
        /// change notification when the model reports a new ViewportSize.
        /// </summary>
        public double HalfViewportWidth 
        { 
            get 
            {
                return model.ViewportSize.Width/2;
            } 
        }

        #endregion

        #region Constructor

        public MapViewModel(MapModel mapModel, IEventAggregator eventAggregator, IUnityContainer container,
            IInformationElementDataStorage informationElementDataStorage)
        {
            debugString = string.Empty;
            debugStringVisibility = Visibility.Collapsed;

            this.eventAggregator = eventAggregator;
            model = mapModel;

            // Add layers.
            AddLayer<ImageMapLayer>(container, false);
            AddLayer<InformationElementMapLayer>(container, false);
            // Only this layer is passed true, so it becomes the active layer that receives mouse
            // input first and whose center and zoom requests are honored.
            AddLayer<PinpointMapLayer>(container, true);     

            // The handlers created here read activeMapLayer, which the AddLayer calls above have
            // already set.
            InitializeCommands();
            InitializeEvents();
            InitializeKeyEventHandlers();

            this.CrosshairVisibility = Visibility.Collapsed;

            this.panStoryboard = new Storyboard();
            this.informationElementDataStorage = informationElementDataStorage;
        }

        #endregion

        #region Public Methods

		/// <summary>
		/// Places the map point in the middle of the viewport using Translate = half viewport -
		/// point * zoom; with an 800x600 viewport, point (100, 50) and zoom 2 this gives TranslateX
		/// 200 and TranslateY 200. The point (0, 0) counts as no target and is ignored. When
		/// animating, the crosshair event carries the requested point before the pan has finished.
		/// </summary>
		internal void CenterOnPoint(Point point, bool animate = false)
		{
			if (point == new Point())
			{
				return;
			}

			if (animate)
			{
				Point animationDestination = new Point(model.ViewportSize.Width / 2.0 - point.X * model.ZoomLevel,
					model.ViewportSize.Height / 2.0 - point.Y * model.ZoomLevel);

				// Both translate properties move linearly to the destination over half a second
				// instead of being set at once.
				InitializePanAnimation(animationDestination, TimeSpan.FromSeconds(0.5));
				panStoryboard.Begin();
			}
			else
			{
				model.TranslateX = model.ViewportSize.Width / 2.0 - point.X * model.ZoomLevel;
				model.TranslateY = model.ViewportSize.Height / 2.0 - point.Y * model.ZoomLevel;
			}

			if (crosshairMovedEvent != null)
			{
				crosshairMovedEvent.Publish(new CrosshairMovedEventArguments(point));
			}
		}

        /// <summary>
        /// Shifts the view by a screen offset and republishes the new center; a zero offset changes
        /// nothing and publishes nothing.
        /// </summary>
        internal void TranslateOffset(Point offset)
        {
            if (offset != new Point())
            {
                model.TranslateX += offset.X;
                model.TranslateY += offset.Y;
                crosshairMovedEvent.Publish(new CrosshairMovedEventArguments(GetCenterPoint()));
            }
        }

        /// <summary>
        /// Adds the delta to ZoomLevel, clamps it to the range ZoomAmountLow to MaxZoom, then pans
        /// by an offset derived from the point. Example with zero translation: point (100, 100) and
        /// zoom 1 to 2 give magnification 2, translatedPoint (50, 50) and offset (-100, -100), so
        /// the content under (100, 100) stays there.
        /// </summary>
        internal void ZoomAroundPoint(Point point, double zoomLevelDelta)
        {
            var oldZoomLevel = model.ZoomLevel;
            var newZoomLevel = model.ZoomLevel + zoomLevelDelta;

            if (newZoomLevel < ZoomAmountLow)
            {
                newZoomLevel = ZoomAmountLow;
            }

            if (newZoomLevel > MaxZoom)
            {
                newZoomLevel = MaxZoom;
            }

            if (newZoomLevel >= ZoomAmountLow && newZoomLevel <= MaxZoom)
            {
                model.ZoomLevel = newZoomLevel;

                // Translate to keep focus indicator location on the same map element.
                double magnification = model.ZoomLevel / oldZoomLevel;
                Point translatedPoint = new Point(point.X / magnification, point.Y / magnification);

                Point offset = new Point((translatedPoint.X - point.X) * model.ZoomLevel,
                    (translatedPoint.Y - point.Y) * model.ZoomLevel);
                TranslateOffset(offset);
            }
        }

        /// <summary>
        /// Passes GetCenterPoint's result as the zoom focus for ZoomAroundPoint.
        /// </summary>
        internal void ZoomAroundCenterPoint(double zoomLevelDelta)
        {
            var centerPoint = GetCenterPoint();
            ZoomAroundPoint(centerPoint, zoomLevelDelta);
        }

        /// <summary>
        /// Reverses the placement in CenterOnPoint: the map point at the viewport center is (half
        /// viewport - translate) / zoom, so viewport 800x600, translate (200, 200) and zoom 2 give
        /// (100, 50). If ViewportSize equals Size.Empty, the result stays (0, 0).
        /// </summary>
        internal Point GetCenterPoint()
        {
            Point point = new Point();
            if (model.ViewportSize != Size.Empty)
            {
                point = new Point((model.ViewportSize.Width / 2 - model.TranslateX),
                    (model.ViewportSize.Height / 2 - model.TranslateY));
                point.X /= model.ZoomLevel;
                point.Y /= model.ZoomLevel;
            }

            return point;
        }

        /// <summary>
        /// Builds a single linear keyframe animation that reaches the target value at endTime and
        /// attaches it to the given property of the target through Storyboard attached properties.
        /// </summary>
        private static DoubleAnimationUsingKeyFrames CreatePanAnimation(double to, TimeSpan endTime,
			DependencyObject target, PropertyPath propertyPath)
		{
			var animation = new DoubleAnimationUsingKeyFrames();

			animation.KeyFrames.Add(new LinearDoubleKeyFrame(to, KeyTime.FromTimeSpan(endTime)));
			Storyboard.SetTarget(animation, target);
			Storyboard.SetTargetProperty(animation, propertyPath);

			return animation;
		}

		#endregion

		#region Private Methods

		private void InitializeCommands()
        {
			this.InitializeResetMapCommand();
			this.InitializeMouseMoveCommand();
			this.InitializeMouseDownCommand();
			this.InitializeMouseUpCommand();
			this.InitializeSizeChangedCommand();
			this.InitializeLoadedCommand();
			this.InitializeKeyDownCommand();
			this.InitializeMouseWheelCommand();
            this.InitializeZoomControlValueChangedCommand();
		}

        /// <summary>
        /// Applies the slider's change as a delta around the view center. If the model already
        /// holds the new value nothing is applied, so a slider value that matches the model adds no
        /// second delta.
        /// </summary>
        private void InitializeZoomControlValueChangedCommand()
        {
            ZoomControlValueChangedCommand = new DelegateCommand<EventTrigger.EventInformation<RoutedPropertyChangedEventArgs<double>>>(
                e =>
                {
                    if (model.ZoomLevel != e.EventArgs.NewValue)
                    {
                        ZoomAroundCenterPoint(e.EventArgs.NewValue - e.EventArgs.OldValue);
                    }
                });
        }

        /// <summary>
        /// Zooms around the cursor position relative to the event source, one step per event
        /// whatever the size of Delta; only its sign picks in or out. A source that is not an
        /// IInputElement is ignored.
        /// </summary>
        private void InitializeMouseWheelCommand()
        {
            MouseWheelCommand = new DelegateCommand<EventTrigger.EventInformation<MouseWheelEventArgs>>(e =>
            {
                var source = e.EventArgs.Source as IInputElement;
                if (source != null)
                {
                    var position = e.EventArgs.GetPosition(source);
                    var zoomAmount = (model.ZoomLevel > 2)
                            ? ZoomAmountHigh : (model.ZoomLevel < 0.3) ? ZoomAmountLow : ZoomAmount;
                    ZoomAroundPoint(position, e.EventArgs.Delta > 0 ? zoomAmount : -zoomAmount);
                }
            });
        }

        /// <summary>
        /// Only keys found in keyEventHandlers are consumed and marked handled; other keys keep
        /// routing.
        /// </summary>
        private void InitializeKeyDownCommand()
        {
            KeyDownCommand = new DelegateCommand<EventTrigger.EventInformation<KeyEventArgs>>(e =>
            {
                Action<KeyEventArgs> handler;
                if (keyEventHandlers.TryGetValue(e.EventArgs.Key, out handler))
                {
                    handler(e.EventArgs);
                    e.EventArgs.Handled = true;
                }
            });
        }

        /// <summary>
        /// The loaded control's actual size becomes the viewport size, and the control becomes
        /// host, the reference element for all later mouse positions. Sources that are not a
        /// UserControl are ignored.
        /// </summary>
        private void InitializeLoadedCommand()
        {
            LoadedCommand = new DelegateCommand<EventTrigger.EventInformation<RoutedEventArgs>>(e =>
            {
                var source = e.EventArgs.Source as UserControl;
                if (source != null)
                {
                    model.ViewportSize = new Size(source.ActualWidth, source.ActualHeight);
                    host = source;
                }
            });
        }

        /// <summary>
        /// Each new size goes to the model, and the model's ViewportSize notification reaches
        /// OnViewSizeUpdated through the handler in InitializeEvents.
        /// </summary>
        private void InitializeSizeChangedCommand()
        {
            SizeChangedCommand = new DelegateCommand<EventTrigger.EventInformation<SizeChangedEventArgs>>(e =>
            {
                model.ViewportSize = e.EventArgs.NewSize;
            });
        }

        /// <summary>
        /// The active layer sees the release first. If it marks the event handled, neither a click
        /// nor a crosshair event is published, but the pan state below is still cleared.
        /// </summary>
        private void InitializeMouseUpCommand()
        {
            MouseUpCommand = new DelegateCommand<EventTrigger.EventInformation<MouseButtonEventArgs>>(e =>
            {
                activeMapLayer.OnMouseUp(e.EventArgs);

                if (!e.EventArgs.Handled)
                {
                    var position = e.EventArgs.GetPosition(host);

                    bool click = false;
                    if (lastMouseDownPosition.HasValue)
                    {
                        var delta = new Point(lastMouseDownPosition.Value.X - position.X,
                            lastMouseDownPosition.Value.Y - position.Y);
                        // Euclidean distance between the press and the release.
                        var vectorLength = Math.Sqrt(Math.Pow(delta.X, 2) + Math.Pow(delta.Y, 2));

                        click = vectorLength < ClickDelta;
                    }

                    if (click)
                    {
                        // Converts from screen to map with (position - translate) / zoom; a
                        // release at (110, 60) with translate (10, 20) and zoom 2 gives map point
                        // (50, 20).
                        position = new Point(position.X - model.TranslateX,
                                                position.Y - model.TranslateY);
                        position.X /= model.ZoomLevel;
                        position.Y /= model.ZoomLevel;

                        mapMouseClickEvent.Publish(new MapMouseClickEventArguments(position));
                    }
                    else
                    {
                        // A drag has ended, so the center it left behind is published.
                        crosshairMovedEvent.Publish(new CrosshairMovedEventArguments(GetCenterPoint()));
                    }
                }

                // Finalize panning.
                lastMousePosition = null;
                // Runs for handled and unhandled releases alike, so a drag never leaves the
                // override cursor or the mouse capture in place.
                Mouse.OverrideCursor = null;
                if (mouseCaptureElement != null)
                {
                    mouseCaptureElement.ReleaseMouseCapture();
                    mouseCaptureElement = null;
                }   
            });
        }

        /// <summary>
        /// A press starts a possible drag only when the active layer leaves it unhandled and the
        /// left button is down; both position fields start at the same host position.
        /// </summary>
        private void InitializeMouseDownCommand()
        {
            MouseDownCommand = new DelegateCommand<EventTrigger.EventInformation<MouseButtonEventArgs>>(e =>
            {
                activeMapLayer.OnMouseDown(e.EventArgs);

                if (!e.EventArgs.Handled && e.EventArgs.LeftButton == MouseButtonState.Pressed)
                {
                    lastMousePosition = e.EventArgs.GetPosition(host);
                    lastMouseDownPosition = lastMousePosition;
                }
            });
        }

        private void InitializeMouseMoveCommand()
        {
            MouseMoveCommand = new DelegateCommand<EventTrigger.EventInformation<MouseEventArgs>>(e =>
            {
                // DebugString is refreshed on every move, before the layer sees the event.
                DebugString = string.Format(CultureInfo.InvariantCulture,
                    "MouseMove: OriginalSource={0}, GetPosition={1}; ",
                    e.EventArgs.OriginalSource, e.EventArgs.GetPosition(host).ToString());

                activeMapLayer.OnMouseMove(e.EventArgs);

                // Panning needs an unhandled move with the left button held and a recorded press.
                // Mouse up clears lastMousePosition, which ends the drag.
                if (!e.EventArgs.Handled && e.EventArgs.LeftButton == MouseButtonState.Pressed
                    && lastMousePosition.HasValue)
                {
                    Mouse.OverrideCursor = Cursors.ScrollAll;

                    var source = e.EventArgs.Source as IInputElement;
                    // Capturing keeps move and up events coming to this source when the cursor
                    // leaves it during a drag.
                    if (source != null && source.CaptureMouse())
                    {
                        mouseCaptureElement = source;
                    }

                    // The offset is the movement since the previous move event, not since the
                    // press, so each event pans by its own increment; moving from (100, 100) to
                    // (104, 97) pans by (4, -3).
                    var position = e.EventArgs.GetPosition(host);

                    // Perform pan if this is drag operation.
                    var offset = new Point(position.X - lastMousePosition.Value.X,
                        position.Y - lastMousePosition.Value.Y);
                    TranslateOffset(offset);

                    lastMousePosition = position;
                }
            });
        }

        /// <summary>
        /// Returns to the base view with no translation and zoom 1.
        /// </summary>
        private void InitializeResetMapCommand()
        {
            ResetMapCommand = new DelegateCommand(() =>
            {
                model.TranslateX = 0;
                model.TranslateY = 0;
                model.ZoomLevel = 1;
            });
        }

        private void InitializeEvents()
        {
            // This subscription and the zoom one below act only on requests whose Sender is the
            // active layer; other senders are ignored.
            var centerOnPointEvent = eventAggregator.GetEvent<CenterOnPointEvent>();
            centerOnPointEvent.Subscribe(args =>
            {
                if (args.Sender == activeMapLayer)
                {
                    this.CenterOnPoint(args.Target, args.Animate);
                }
            });

            var zoomAroundPointEvent = eventAggregator.GetEvent<ZoomAroundPointEvent>();
            zoomAroundPointEvent.Subscribe(args =>
            {
                if (args.Sender == activeMapLayer)
                {
                    this.ZoomAroundPoint(args.Target, args.ZoomLevelDelta);
                }
            });

            var layoutPlanChangedEvent = eventAggregator.GetEvent<Pinpoint.Common.Events.LayoutPlanChangedEvent>();
            // A new layout plan resets the view the same way ResetMapCommand does.
            layoutPlanChangedEvent.Subscribe(args =>
            {
                Model.TranslateX = 0;
                Model.TranslateY = 0;
                Model.ZoomLevel = 1d;
            });

            var mapDisplayEvent = eventAggregator.GetEvent<MapDisplayEvent>();
            mapDisplayEvent.Subscribe(args =>
            {
                // The crosshair overlay is shown or collapsed as the display event asks.
                this.CrosshairVisibility = args.ShowCrosshair ? Visibility.Visible : Visibility.Collapsed;
            });

            // Every ViewportSize change, including those from Loaded and SizeChanged, passes
            // through OnViewSizeUpdated.
            model.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "ViewportSize")
                {
                    OnViewSizeUpdated();
                }
            };

            // Fetched last. Mouse up, TranslateOffset and the other publishers use these fields.
            mapMouseClickEvent = eventAggregator.GetEvent<MapMouseClickEvent>();
            crosshairMovedEvent = eventAggregator.GetEvent<CrosshairMovedEvent>();
        }

        /// <summary>
        /// Maps the arrow keys to fixed pans; KeyDownCommand looks keys up here.
        /// </summary>
        private Dictionary<Key, Action<KeyEventArgs>> keyEventHandlers;

        private void InitializeKeyEventHandlers()
        {
            keyEventHandlers = new Dictionary<Key, Action<KeyEventArgs>>();

            keyEventHandlers[Key.Up] = args => TranslateOffset(MoveUp);
            keyEventHandlers[Key.Down] = args => TranslateOffset(MoveDown);
            keyEventHandlers[Key.Left] = args => TranslateOffset(MoveLeft);
            keyEventHandlers[Key.Right] = args => TranslateOffset(MoveRight);
        }

        /// <summary>
        /// Raises HalfViewportWidth, which has no setter of its own, and republishes the center,
        /// because the center depends on the viewport size.
        /// </summary>
        private void OnViewSizeUpdated()
        {
            OnPropertyChanged(() => HalfViewportWidth);
            if (crosshairMovedEvent != null)
            {
                crosshairMovedEvent.Publish(new CrosshairMovedEventArguments(GetCenterPoint()));
            }
        }

        /// <summary>
        /// Host position of the previous drag step; null when no drag is in progress.
        /// </summary>
        private Point? lastMousePosition;

        /// <summary>
        /// Clearing first leaves exactly the two translate animations for the latest destination in
        /// the storyboard.
        /// </summary>
        private void InitializePanAnimation(Point to, TimeSpan endTime)
        {
            panStoryboard.Children.Clear();

            var xAnimation = CreatePanAnimation(to.X, endTime, this.Model, new PropertyPath(MapModel.TranslateXProperty));
            var yAnimation = CreatePanAnimation(to.Y, endTime, this.Model, new PropertyPath(MapModel.TranslateYProperty));

            panStoryboard.Children.Add(xAnimation);
            panStoryboard.Children.Add(yAnimation);
        }

        /// <summary>
        /// Reference element for all mouse positions, set by the Loaded command.
        /// </summary>
        private IInputElement host;      
        
        /// <summary>
        /// Resolves a layer view of type T, adds it to the model's layers and gives its layer model
        /// MapParameters built from this map's model. With activeLayer true, that layer model
        /// becomes activeMapLayer.
        /// </summary>
        private void AddLayer<T>(IUnityContainer container, bool activeLayer) 
            where T: MapLayerViewBase
        {
            var backgroundMapLayer = container.Resolve(typeof (T)) as MapLayerViewBase;
            model.Layers.Add(backgroundMapLayer);
            backgroundMapLayer.Model.MapParameters = new MapParameters(model);

            if (activeLayer)
            {
                activeMapLayer = backgroundMapLayer.Model;
            }
        }

        /// <summary>
        /// Layer model that gets first call on mouse events and whose CenterOnPointEvent and
        /// ZoomAroundPointEvent requests are carried out.
        /// </summary>
        private MapLayerBase activeMapLayer;

        #endregion
    }
}
