/*
 * Edits the waypoints of the selected route in an indoor data storage from mouse input on a map
 * layer, and moves the map view in response to selection events. The constructor subscribes to
 * PinpointEvent and EditModeEvent. When the plan selection changes, it sizes a box around nearby
 * route waypoints, adds a pin-sized margin, fits that box to the viewport, and publishes a zoom
 * event followed by a centre event. The two edit flags are set only from EditModeEvent, and every
 * mouse handler returns at once while editing is off. Mouse down, move and up share the recorded
 * down position, the dragged waypoint and the capturing element: down fills them, move reads them,
 * and up clears them.
 */
namespace NORRIRA.Windows.PinpointMapModule.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Microsoft.Practices.Prism.PubSubEvents;
    using Microsoft.Practices.Unity;
    using Pinpoint.Common.Events;
    using Pinpoint.Common.IndoorData;
    using Pinpoint.Common.Models;
    using NORRIRA.Windows.PinpointMapModule.Events;
    using NORRIRA.Windows.PinpointMapModule.Resources;

    /// <summary>
    /// Implementation of MapLayerBase for the Pinpoint Indoor Positioning Editor
    /// </summary>
    public class PinpointMapLayerViewModel : MapLayerBase
    {
        #region Fields

        /// <summary>
        /// PinpointModel DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            "Model",
            typeof(IIndoorDataStorage),
            typeof(PinpointMapLayerViewModel));

        /// <summary>
        /// distance limit in pixels
        /// </summary>
        private const double AddDistanceLimit = 2;

        /// <summary>
        ///  distance limit in pixels
        /// </summary>
        private const double MoveDistanceLimit = 1;

        /// <summary>
        /// Both flags start false and are changed only by OnEditModeEvent; AddWaypointEnabled
        /// matters only while EditEnabled is also true, because each mouse handler checks
        /// EditEnabled first.
        /// </summary>
        private bool editEnabled = false;
        private bool addWaypointEnabled = false;

        /// <summary>
        /// ICenterOnPointEvent instance
        /// </summary>
        private readonly CenterOnPointEvent centerOnPointEvent;

        /// <summary>
        /// IZoomAroundPointEvent instance
        /// </summary>
        private readonly ZoomAroundPointEvent zoomAroundPointEvent;

        /// <summary>
        /// last mouse down position
        /// </summary>
        private Point? lastMouseDownPosition;

        /// <summary>
        /// waypoint that is being moved with left mouse button down
        /// </summary>
        private Waypoint movingWaypoint;

        /// <summary>
        /// visual element that has captured mouse
        /// </summary>
        private FrameworkElement mouseCaptureTarget;

        /// <summary>
        /// IWaypointEditModel instance
        /// </summary>
        private IWaypointEditModel waypointEditModel;
        #endregion

        #region Constructor

        /// <summary>
        /// The two outgoing events are resolved once and kept for publishing. The storage goes
        /// through the Model dependency property. Both subscriptions are lambdas that capture this
        /// instance.
        /// </summary>
        public PinpointMapLayerViewModel(IIndoorDataStorage indoorDataStorage, IEventAggregator eventAggregator, IWaypointEditModel waypointEditModel)
        {
            this.centerOnPointEvent = eventAggregator.GetEvent<CenterOnPointEvent>();
            this.zoomAroundPointEvent = eventAggregator.GetEvent<ZoomAroundPointEvent>();
            this.Model = indoorDataStorage;
            this.waypointEditModel = waypointEditModel;
            eventAggregator.GetEvent<PinpointEvent>().Subscribe((args) =>
                {
                    Size boundingBox;
                    if (args.PinpointEvent == PinpointEventType.PlanSelectionChanged)
                    {
                        // Uses windows of three consecutive waypoints. Size.Empty comes back only
                        // when there is no model, no selected route, or a route with no waypoints;
                        // in that case the whole plan image size is used instead.
                        boundingBox = this.GetBoundingBoxAroundPoint(3);
                        if (boundingBox.IsEmpty)
                        {
                            boundingBox = new Size(this.Model.SelectedLayoutPlan.ImageWidth, this.Model.SelectedLayoutPlan.ImageHeight);
                        }

                        // Adds one pin size on every side so pins at the edge of the box are not
                        // clipped.
                        var boundingBoxWithMargin = AddMargin(boundingBox);

                        var viewportSize = MapParameters.ViewportSize;
                        var zoomWidth = viewportSize.Width / boundingBoxWithMargin.Width;
                        var zoomHeigth = viewportSize.Height / boundingBoxWithMargin.Height;
                        // Taking the smaller ratio makes both dimensions fit. Example: viewport
                        // 800x600 and box 400x200 give 2 and 3, so the zoom is 2.
                        var zoom = Math.Min(zoomWidth, zoomHeigth);
                        // ZoomLevelDelta is relative: the target zoom minus the current
                        // MapParameters.ZoomLevel. For example, a current zoom of 0.5 and a target
                        // of 2 give a delta of 1.5.
                        ZoomAroundPointEventArguments zoAParItem = new ZoomAroundPointEventArguments()
                        {
                            Sender = this,
                            ZoomLevelDelta = zoom - MapParameters.ZoomLevel,
                        };

                        this.zoomAroundPointEvent.Publish(zoAParItem);

                        // Zoom is published before centring. The centre target is the selected
                        // waypoint if there is one, otherwise the middle of the plan image.
                        CenterOnPointEventArguments target = new CenterOnPointEventArguments()
                        {
                            Sender = this,
                            Target = this.Model.SelectedWaypoint != null ? new Point(this.Model.SelectedWaypoint.PosX, this.Model.SelectedWaypoint.PosY) : new Point(this.Model.SelectedLayoutPlan.ImageWidth / 2, this.Model.SelectedLayoutPlan.ImageHeight / 2)
                        };
                        this.centerOnPointEvent.Publish(target);
                    }
                    else if (args.PinpointEvent == PinpointEventType.SelectedWaypointChanged && this.Model.SelectedWaypoint != null)
                    {
                        // A waypoint selection change only recentres and never zooms. It animates
                        // only when the change came from the map view. A change to no selection is
                        // ignored.
                        CenterOnPointEventArguments target = new CenterOnPointEventArguments()
                        {
                            Sender = this,
                            Target = new Point(this.Model.SelectedWaypoint.PosX, this.Model.SelectedWaypoint.PosY),
                            Animate = args.Reason == PinpointEventSelectionChangeReason.ByMapView
                        };
                        this.centerOnPointEvent.Publish(target);
                    }
                });

            eventAggregator.GetEvent<EditModeEvent>().Subscribe((args) => this.OnEditModeEvent(args));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Size of map pin
        /// </summary>
        public static Size PinSize
        {
            // Builds a new CommonResourcesDictionary on every read, so AddMargin, which reads this
            // property twice, creates two of them.
            get
            {
                CommonResourcesDictionary resource = new CommonResourcesDictionary();
                return new Size(resource.HitBoxWidth, resource.HitBoxHeight);
            }
        }

        /// <summary>
        /// Gets or sets Model
        /// </summary>
        public IIndoorDataStorage Model
        {
            // Kept in a dependency property rather than a field, so it is read and written through
            // GetValue and SetValue.
            get { return (IIndoorDataStorage)this.GetValue(ModelProperty); }
            set { this.SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// Gets or sets EditModel
        /// </summary>
        public IWaypointEditModel EditModel
        {
            get
            {
                return this.waypointEditModel;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Edit is enabled
        /// </summary>
        public bool EditEnabled
        {
            get { return this.editEnabled; }

            // The setter is protected and is called only from OnEditModeEvent in this class.
            protected set
            {
                this.editEnabled = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether adding waypoint is enabled
        /// </summary>
        public bool AddWaypointEnabled
        {
            get { return this.addWaypointEnabled; }
            
            protected set {
                this.addWaypointEnabled = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Get bounding box visible within given number of points
        /// </summary>
        /// <param name="pointsInView">number of points to view</param>
        /// <returns>size that bounds the waypoints</returns>
        public Size GetBoundingBox(int pointsInView)
        {
            // Returns Size.Empty, not a zero size, when there is no model or route; callers test
            // for this with IsEmpty.
            if (this.Model == null || this.Model.SelectedRoute == null)
            {
                return Size.Empty;
            }

            // Clamps the window length to the route length, so GetRange below stays in bounds.
            if (pointsInView > this.Model.SelectedRoute.Waypoints.Count)
            {
                pointsInView = this.Model.SelectedRoute.Waypoints.Count;
            }

            // Starts at 0x0, so a route whose windows all have zero extent returns 0x0 rather than
            // Size.Empty.
            Size minSize = default(Size);

            int startIndex = 0;
            // Slides a window one waypoint at a time. Example: 5 waypoints and 3 in view give
            // windows starting at 0, 1 and 2. The widest width and the tallest height are kept
            // separately, so the result can take its width from one window and its height from
            // another.
            while (startIndex <= this.Model.SelectedRoute.Waypoints.Count - pointsInView)
            {
                var waypointView = this.Model.SelectedRoute.Waypoints.GetRange(startIndex, pointsInView);
                var paddedSize = GetBoundingBoxSize(waypointView);
                GetMinBoxSize(ref minSize, paddedSize);
                startIndex++;
            }

            return minSize;
        }

        /// <summary>
        /// Get bounding box visible within given number of points, and around selected waypoint
        /// </summary>
        /// <param name="pointsInView">number of points to view</param>
        /// <returns>size that bounds the waypoints</returns>
        public Size GetBoundingBoxAroundPoint(int pointsInView)
        {
            // Unlike GetBoundingBox, this method also returns Size.Empty for a route with no
            // waypoints.
            if (this.Model == null || this.Model.SelectedRoute == null || this.Model.SelectedRoute.Waypoints.Count == 0)
            {
                return Size.Empty;
            }

            if (pointsInView > this.Model.SelectedRoute.Waypoints.Count)
            {
                pointsInView = this.Model.SelectedRoute.Waypoints.Count;
            }

            Size minSize = default(Size);

            // rangeEndIndex is the last offset inside a window, so the loop visits Count -
            // pointsInView + 1 full windows. beforeAfterSplit is the centre offset, rounded down:
            // 3 in view gives 1, and 4 in view also gives 1.
            var rangeEndIndex = pointsInView > 0 ? pointsInView - 1 : 0;
            var beforeAfterSplit = (pointsInView - 1) / 2;
            for (var startIndex = 0; startIndex < this.Model.SelectedRoute.Waypoints.Count - rangeEndIndex; startIndex++)
            {
                var waypointView = this.Model.SelectedRoute.Waypoints.GetRange(startIndex, pointsInView);
                // Each window is measured around its centre waypoint, so that waypoint sits in the
                // middle of the box.
                var paddedSize = GetBoundingBoxSizeAroundPoint(waypointView, beforeAfterSplit);
                GetMinBoxSize(ref minSize, paddedSize);
            }

            // check the minimum bounding box around the first points in the list, shifting the definition of the first point
            var firstWaypointView = this.Model.SelectedRoute.Waypoints.GetRange(0, pointsInView);
            // The first window is measured again with the centre moved to each offset before the
            // split. With 3 in view only offset 0 is used, which centres the first waypoint of the
            // route.
            for (int i = 0; i < beforeAfterSplit; i++)
            {
                var paddedSize = GetBoundingBoxSizeAroundPoint(firstWaypointView, i);
                GetMinBoxSize(ref minSize, paddedSize);
            }

            // The last window ends at the final waypoint of the route.
            var lastWaypointView = this.Model.SelectedRoute.Waypoints.GetRange(this.Model.SelectedRoute.Waypoints.Count - pointsInView, pointsInView);

            // check the minimum bounding box around the last points in the list, shifting the definition of the last point
            for (int i = beforeAfterSplit + 1; i < pointsInView; i++)
            {
                // lastWaypointView holds exactly pointsInView items, so index equals i. Offsets
                // after the split are centred, so with 3 in view only offset 2, the last waypoint,
                // is used.
                var index = lastWaypointView.Count - pointsInView + i;
                var paddedSize = GetBoundingBoxSizeAroundPoint(lastWaypointView, index);
                GetMinBoxSize(ref minSize, paddedSize);
            }
            return minSize;
        }
        #endregion

        #region mouse edit event handlers

        /// <summary>
        /// Handle mouse down
        /// </summary>
        /// <param name="e">event arguments</param>
        internal override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!this.EditEnabled)
            {
                return;
            }

            // GetPosition(null) measures relative to the root of the window. Mouse up and mouse
            // move compare against this stored value to measure how far the pointer has travelled.
            this.lastMouseDownPosition = e.GetPosition(null);

            // Only a left-button press marks the waypoint for dragging. Other buttons only select
            // it.
            this.SelectWaypointFromEventArgs(e, e.LeftButton == MouseButtonState.Pressed);
        }

        /// <summary>
        /// Handle mouse up
        /// </summary>
        /// <param name="e">event arguments</param>
        internal override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (!this.EditEnabled)
            {
                return;
            }

            // Only the release of the left button is handled, and only when the left button is
            // then up.
            if (e.ChangedButton != MouseButton.Left || e.LeftButton != MouseButtonState.Released)
            {
                return;
            }

            // A waypoint is added only for a near-still click, under 2 pixels of travel. Example:
            // down at (100,100) and up at (101,101) is about 1.41 pixels, so a waypoint is added.
            if (this.AddWaypointEnabled && this.lastMouseDownPosition != null)
            {
                var click = e.GetPosition(null);
                var direction = new Point(this.lastMouseDownPosition.Value.X - click.X, this.lastMouseDownPosition.Value.Y - click.Y);
                var distance = Math.Sqrt(Math.Pow(direction.X, 2) + Math.Pow(direction.Y, 2));
                if (distance < AddDistanceLimit)
                {
                    var modelPosition = this.ScreenToModel(click);
                    // The point is converted to model coordinates and appended to the end of the
                    // selected route.
                    this.AddWaypoint(modelPosition);
                }
            }

            // The drag state is cleared on every handled left release, whether or not adding is
            // enabled.
            this.lastMouseDownPosition = null;
            this.movingWaypoint = null;
            if (this.mouseCaptureTarget != null)
            {
                this.mouseCaptureTarget.ReleaseMouseCapture();
                this.mouseCaptureTarget = null;
            }
        }

        /// <summary>
        /// Handle mouse move
        /// </summary>
        /// <param name="e">event arguments</param>
        internal override void OnMouseMove(MouseEventArgs e)
        {
            if (!this.EditEnabled)
            {
                return;
            }

            // Does nothing unless a waypoint was grabbed by a left-button press on its rectangle.
            if (this.movingWaypoint == null)
            {
                return;
            }

            if (this.lastMouseDownPosition == null)
            {
                return;
            }

            var clickPosition = e.GetPosition(null);
            var modelPosition = this.ScreenToModel(clickPosition);

            // Distance is measured from the original press point, not from the previous move. Once
            // past 1 pixel, every further move repositions the waypoint.
            var direction = new Point(this.lastMouseDownPosition.Value.X - clickPosition.X, this.lastMouseDownPosition.Value.Y - clickPosition.Y);
            var distance = Math.Sqrt(Math.Pow(direction.X, 2) + Math.Pow(direction.Y, 2));

            if (distance > MoveDistanceLimit)
            {
                // Model coordinates are truncated to int when stored in the waypoint.
                this.movingWaypoint.PosX = (int)modelPosition.X;
                this.movingWaypoint.PosY = (int)modelPosition.Y;
            }

            // Marks the routed event handled only while a waypoint is being dragged.
            e.Handled = true;
        }

        /// <summary>
        /// Copies both flags from the event. Turning editing off drops any drag in progress and
        /// releases mouse capture.
        /// </summary>
        internal void OnEditModeEvent(EditModeEventArguments args)
        {
            this.EditEnabled = args.EditEnabled;
            this.AddWaypointEnabled = args.AddWaypointEnabled;

            if (!this.EditEnabled)
            {
                this.movingWaypoint = null;
                if (this.mouseCaptureTarget != null)
                {
                    this.mouseCaptureTarget.ReleaseMouseCapture();
                }

                this.mouseCaptureTarget = null;
            }

            // A delete request is carried out whatever the edit flags are.
            if (args.DeleteTarget == null)
            {
                return;
            }

            // The selection is cleared first when it is the waypoint being deleted, so it does not
            // point at a waypoint that is no longer in the route.
            if (this.Model.SelectedWaypoint == args.DeleteTarget)
            {
                this.Model.SelectedWaypoint = null;
            }

            this.Model.SelectedRoute.Waypoints.Remove(args.DeleteTarget);
        }
        #endregion

        #region private methods

        /// <summary>
        /// Get size of bounding box to points
        /// </summary>
        /// <param name="points">list of points</param>
        /// <returns>size of bounding box</returns>
        private static Size GetBoundingBoxSize(IList<Waypoint> points)
        {
            Point pointMin, pointMax;
            GetBoundingBoxPoints(points, out pointMin, out pointMax);
            var width = pointMax.X - pointMin.X;
            var height = pointMax.Y - pointMin.Y;

            return new Size(width, height);
        }

        /// <summary>
        /// Width and height are at least the plain extent, and at least twice the largest distance
        /// from the centre point. Example: x values 0, 10 and 40 with the centre at 10 give an
        /// extent of 40, but twice the distance 30 gives 60, so the width is 60.
        /// </summary>
        private static Size GetBoundingBoxSizeAroundPoint(IList<Waypoint> points, int centerPointIndex)
        {
            Point pointMin, pointMax;
            GetBoundingBoxPoints(points, out pointMin, out pointMax);
            var centerPoint = points[centerPointIndex];
            var width = pointMax.X - pointMin.X;
            var height = pointMax.Y - pointMin.Y;
            foreach (var point in points)
            {
                width = Math.Max((Math.Abs(point.PosX - centerPoint.PosX) * 2), width);
                height = Math.Max(Math.Abs(point.PosY - centerPoint.PosY) * 2, height);
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Grows currentSize in each dimension to the larger value, which gives the per-dimension
        /// maximum. Example: 10x50 combined with 30x20 becomes 30x50.
        /// </summary>
        private static void GetMinBoxSize(ref Size currentSize, Size newSize)
        {
            if (newSize.Width > currentSize.Width)
            {
                currentSize.Width = newSize.Width;
            }

            if (newSize.Height > currentSize.Height)
            {
                currentSize.Height = newSize.Height;
            }
        }

        /// <summary>
        /// A null list gives two origin points and so a 0x0 size. Otherwise the minimum and maximum
        /// are found in two separate passes over the same list.
        /// </summary>
        private static void GetBoundingBoxPoints(IList<Waypoint> points, out Point pointMin, out Point pointMax)
        {
            if (points == null)
            {
                pointMin = default(Point);
                pointMax = default(Point);
                return;
            }

            double minX = double.MaxValue;
            double minY = double.MaxValue;
            foreach (var waypoint in points)
            {
                if (waypoint.PosX < minX)
                {
                    minX = waypoint.PosX;
                }

                if (waypoint.PosY < minY)
                {
                    minY = waypoint.PosY;
                }
            }

            double maxX = double.MinValue;
            double maxY = double.MinValue;
            foreach (var waypoint in points)
            {
                if (waypoint.PosX > maxX)
                {
                    maxX = waypoint.PosX;
                }

                if (waypoint.PosY > maxY)
                {
                    maxY = waypoint.PosY;
                }
            }

            pointMin = new Point(minX, minY);
            pointMax = new Point(maxX, maxY);
        }

        /// <summary>
        /// Example: a 100x50 box with a 20x30 pin becomes 140x110.
        /// </summary>
        private static Size AddMargin(Size currentSize)
        {
            return new Size(currentSize.Width + (PinSize.Width * 2), currentSize.Height + (PinSize.Height * 2));
        }

        /// <summary>
        /// set IndoorPoint selected if it is the  event source
        /// </summary>
        /// <param name="args">MouseEventArgs instance</param>
        /// <param name="setActive">move this waypoint when mouse moves</param>
        private void SelectWaypointFromEventArgs(MouseEventArgs args, bool setActive)
        {
            // Only clicks on a Rectangle whose DataContext is a Waypoint count. Any other source
            // leaves the selection and drag state unchanged.
            var theSourceControl = args.OriginalSource as System.Windows.Shapes.Rectangle;
            if (theSourceControl != null)
            {
                var waypoint = theSourceControl.DataContext as Waypoint;
                if (waypoint != null)
                {
                    if (setActive)
                    {
                        this.movingWaypoint = waypoint;
                        this.mouseCaptureTarget = theSourceControl;
                        // Capturing the mouse keeps move and up events coming to this rectangle
                        // even when the pointer leaves it during a drag.
                        this.mouseCaptureTarget.CaptureMouse();
                    }

                    // The clicked waypoint becomes selected for any button, not only for the left
                    // button.
                    this.Model.SelectedWaypoint = waypoint;
                }
            }
        }

        /// <summary>
        /// Add  waypoint
        /// </summary>
        /// <param name="waypointPosition">added waypoint position</param>
        private void AddWaypoint(Point waypointPosition)
        {
            // Coordinates are truncated to int. The new waypoint is added after the last one in
            // the selected route.
            this.Model.SelectedRoute.Waypoints.Add(new Waypoint((int)waypointPosition.X, (int)waypointPosition.Y));
        }
        #endregion

        /// <summary>
        /// convert coordinates in screen to coordinates in model
        /// </summary>
        /// <param name="screenPosition">screen position</param>
        /// <returns>position in model</returns>
        private Point ScreenToModel(Point screenPosition)
        {
            // Reverses the map transform by subtracting the translation and then dividing by the
            // zoom. Example: TranslateX 50, ZoomLevel 2 and screen X 150 give model X (150 - 50) /
            // 2 = 50.
            Point position = new Point(screenPosition.X - MapParameters.TranslateX, screenPosition.Y - MapParameters.TranslateY);
            position.X /= MapParameters.ZoomLevel;
            position.Y /= MapParameters.ZoomLevel;
            return position;
        }
    }
}
