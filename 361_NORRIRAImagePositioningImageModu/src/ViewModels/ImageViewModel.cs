/*
 * Drives a WPF 3D view that warps an image mesh to three reference points (TopLeft, BottomLeft,
 * BottomRight). The screen positions of those points live in the image reference manager. This
 * class turns them into 3D coordinates through an orthographic camera and builds an affine matrix
 * for the mesh's transform. Mouse handlers drag one point, or all points together while Ctrl is
 * held. Events from the aggregator rebuild the mesh when points change or an image loads.
 * Initialize3DEnvironment must run first, because the mesh, mouse and reset paths all dereference
 * the viewport, mesh and transform it stores.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.ImagePositioning.Common;
using NORRIRA.ImagePositioning.Common.Events;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.ImagePositioning.ImageModule.ViewModels
{
    public class ImageViewModel : BindableBase
    {
        /// <summary>
        /// Last known 3D position of each of the three reference points.
        /// CalculateAffineTransformation reads all three keys, so ResetMeshAndScreenPoints must
        /// fill the map before UpdateMesh runs.
        /// </summary>
        private readonly Dictionary<ImageReferencePointIdentity, Point3D> meshPointsMap
            = new Dictionary<ImageReferencePointIdentity, Point3D>();

        private readonly IImageReferenceManager imageReferenceManager;
        private readonly ISettingsService settingsService;

        private readonly ReferencePointsUpdatedEvent referencePointsUpdatedEvent;
        private readonly ImageReferenceManagerStateChangeEvent imageReferenceManagerStateChangeEvent;
        private readonly ExportTabFileEvent exportTabFileEvent;

        #region 3D stuff

        private MeshGeometry3D mesh;
        private Viewport3D viewport;
        /// <summary>
        /// The point being dragged. It is set on left button down from the clicked element's
        /// DataContext, cleared on button up, and OnMouseMove does nothing while it is null.
        /// </summary>
        private ImageReferencePoint activePoint;

        /// <summary>
        /// The transform that positions the mesh. Reset paths set it to identity, and UpdateMesh
        /// replaces it with the affine matrix built from the three points.
        /// </summary>
        private MatrixTransform3D transformation;

        #endregion

        /// <summary>
        /// Viewport-relative mouse position from the last accepted drag step, used to compute the
        /// offset for a Ctrl drag.
        /// </summary>
        private Point lastMousePosition;

        public ImageViewModel(IImageReferenceManager imageReferenceManager, ISettingsService settingsService, IEventAggregator eventAggregator)
        {
            this.imageReferenceManager = imageReferenceManager;
            this.settingsService = settingsService;

            // These three commands are enabled only once the manager reports IsInitialized.
            // DelegateCommand does not requery on its own, so the Initialized state change below
            // raises CanExecuteChanged to enable them.
            ToggleLockImageCommand = new DelegateCommand(OnToggleLockImage, IsImageReferenceManagerInitialized);
            ResetCommand = new DelegateCommand(OnReset, IsImageReferenceManagerInitialized);
            ZoomToImageCommand = new DelegateCommand(OnZoomToImage, IsImageReferenceManagerInitialized);
            ToggleMapModeCommand = new DelegateCommand(OnToggleMapMode);
            ExportTabFileCommand = new DelegateCommand(OnExportTabFile);

            referencePointsUpdatedEvent = eventAggregator.GetEvent<ReferencePointsUpdatedEvent>();
            // Any reported change to the reference points rebuilds the transform from all current
            // screen points.
            referencePointsUpdatedEvent.Subscribe(args =>
            {
                UpdateMeshFromCurrentPoints();
            });

            imageReferenceManagerStateChangeEvent = eventAggregator.GetEvent<ImageReferenceManagerStateChangeEvent>();
            imageReferenceManagerStateChangeEvent.Subscribe(args =>
            {
                if (args.ChangedState == ImageReferenceManagerState.ImageReferenceUpdated)
                {
                    OnImageLoaded(args.ImageReferenceSource);
                    return;
                }
                else if (args.ChangedState == ImageReferenceManagerState.Initialized)
                {
                    ToggleLockImageCommand.RaiseCanExecuteChanged();
                    ResetCommand.RaiseCanExecuteChanged();
                    ZoomToImageCommand.RaiseCanExecuteChanged();
                }
            });

            exportTabFileEvent = eventAggregator.GetEvent<ExportTabFileEvent>();
        }

        public DelegateCommand ToggleMapModeCommand { get; set; }

        public DelegateCommand ZoomToImageCommand { get; set; }

        public DelegateCommand ToggleLockImageCommand { get; set; }

        public DelegateCommand ResetCommand { get; set; }

        public DelegateCommand ExportTabFileCommand { get; set; }

        public IImageReferenceManager ImageReferenceManager
        {
            get { return imageReferenceManager; }
        }

        public ISettingsService Settings
        {
            get { return settingsService; }
        }

        #region refactored

        /// <summary>
        /// Stores the viewport, mesh and transform this class works on, then resets the mesh and
        /// the manager's screen points to match them.
        /// </summary>
        internal void Initialize3DEnvironment(Viewport3D viewport3D, MeshGeometry3D meshGeometry3D, MatrixTransform3D matrixTransform3D)
        {
            viewport = viewport3D;
            mesh = meshGeometry3D;
            transformation = matrixTransform3D;

            // The reset reads mesh.Positions at indices 0 to 2, so the mesh needs at least three
            // positions here.
            ResetMeshAndScreenPoints();
        }

        internal void OnSizeChanged()
        {
            // Screen points depend on the viewport size, so they are recalculated after a resize,
            // but only once the manager is initialized.
            if (imageReferenceManager.IsInitialized)
                imageReferenceManager.RecalculateScreenPoints();
        }

        internal void OnMouseLeftButtonDown(MouseButtonEventArgs args)
        {
            // OriginalSource is the innermost element hit, and a point marker is recognised by its
            // DataContext being an ImageReferencePoint. A click elsewhere leaves activePoint
            // unchanged.
            var element = args.OriginalSource as FrameworkElement;

            if (element != null)
            {
                var point = element.DataContext as ImageReferencePoint;

                if (point != null)
                {
                    activePoint = point;
                }
            }

            if (activePoint != null)
            {
                lastMousePosition = args.GetPosition(viewport);
                // Capturing on the viewport keeps move and up events arriving even after the
                // cursor leaves the small point marker.
                BeginMouseCapture();
                args.Handled = true;
            }
        }

        internal void OnMouseLeftButtonUp(MouseButtonEventArgs args)
        {
            if (activePoint != null)
            {
                EndMouseCapture();

                activePoint = null;
                args.Handled = true;
            }
        }

        internal void OnMouseMove(MouseEventArgs args)
        {
            if (activePoint == null)
                return;

            var viewportMousePosition = args.GetPosition(viewport);

            // Positions outside the viewport are dropped, so a point cannot be dragged off it.
            // lastMousePosition is not updated then, so the next accepted Ctrl move applies the
            // whole offset since the last accepted position.
            if (!WithinBounds(viewport, viewportMousePosition))
                return;

            // Evaluate Ctrl key down
            var muti = Keyboard.IsKeyDown(Key.LeftCtrl) ||
                       Keyboard.IsKeyDown(Key.RightCtrl);

            // If the user hols down ctrl, we will move all points
            if (!muti)
            {
                imageReferenceManager.UpdatePoint(activePoint.Identity, viewportMousePosition);
            }
            else
            {
                // The offset is the step since the last accepted move. For example, previous
                // (100,50) and current (110,45) give (10,-5), which is added to every other
                // point's current screen position.
                var offsetPoint = new Point(viewportMousePosition.X - lastMousePosition.X, viewportMousePosition.Y - lastMousePosition.Y);

                imageReferenceManager.UpdatePoint(activePoint.Identity, viewportMousePosition);

                // Now apply an offset of the drag to all (non-source) points
                foreach (var p in ImageReferenceManager.ImageReference.ImageReferencePoints.Where(p => p.Identity != activePoint.Identity))
                {
                    var sPoint = p.ScreenPoint.ToPoint();
                    var tPoint = new Point(sPoint.X + offsetPoint.X, sPoint.Y + offsetPoint.Y);

                    imageReferenceManager.UpdatePoint(p.Identity, tPoint);
                }
            }

            lastMousePosition = viewportMousePosition;
            args.Handled = true;
        }

        #endregion

        #region handlers

        private void OnToggleMapMode()
        {
            // Any mode other than Road switches to Road.
            if (imageReferenceManager.MapAdapter.Mode == MapDisplayMode.Road)
            {
                imageReferenceManager.MapAdapter.Mode = MapDisplayMode.Aerial;
            }
            else
            {
                imageReferenceManager.MapAdapter.Mode = MapDisplayMode.Road;
            }
        }

        private void OnZoomToImage()
        {
            var points = imageReferenceManager.ImageReference.ImageReferencePoints
                .Select(p => p.AbsolutePoint);

            var preventUpdates = imageReferenceManager.PreventScreenToAbsoluteUpdates;

            // Prevent screen points from updating as we leave/enter the map
            imageReferenceManager.PreventScreenToAbsoluteUpdates = true;

            // ZoomTo receives the absolute map positions of all reference points. The Select is
            // lazy, so it is evaluated inside ZoomTo while updates are suppressed.
            imageReferenceManager.MapAdapter.ZoomTo(points);

            // Leave/return to previous
            imageReferenceManager.PreventScreenToAbsoluteUpdates = preventUpdates;
        }

        private bool IsImageReferenceManagerInitialized()
        {
            return imageReferenceManager.IsInitialized;
        }

        private void OnReset()
        {
            ResetMeshAndScreenPoints();
        }

        private void OnExportTabFile()
        {
            exportTabFileEvent.Publish(new ExportTabFileEventArguments());
        }

        private void OnToggleLockImage()
        {
            // Flips the same flag that OnZoomToImage sets only temporarily. While it stays true,
            // the image is locked until toggled again.
            imageReferenceManager.PreventScreenToAbsoluteUpdates = !imageReferenceManager.PreventScreenToAbsoluteUpdates;
        }

        #endregion

        #region helpers

        private void BeginMouseCapture()
        {
            // The SizeAll cursor overrides the cursor application-wide until EndMouseCapture
            // clears it.
            Mouse.OverrideCursor = Cursors.SizeAll;
            viewport.CaptureMouse();
        }

        private void EndMouseCapture()
        {
            Mouse.OverrideCursor = null;
            viewport.ReleaseMouseCapture();
        }

        private void OnImageLoaded(ImageReferenceSource source)
        {
            // An image file starts from the default mesh, while one read from a TAB file is rebuilt
            // from its loaded points. Other sources are ignored.
            if (source == ImageReferenceSource.Image)
            {
                ResetMeshAndScreenPoints();
            }
            else if (source == ImageReferenceSource.Tabfile)
            {
                UpdateMeshFromCurrentPoints();
            }
        }

        /// <summary>
        /// Mesh position 1 is treated as TopLeft, 0 as BottomLeft and 2 as BottomRight. Their
        /// untransformed screen projections become the manager's screen points, and their 3D
        /// positions seed meshPointsMap.
        /// </summary>
        private void ResetMeshAndScreenPoints()
        {
            var top = Simple3Dto2D(viewport, mesh.Positions[1]);
            var middle = Simple3Dto2D(viewport, mesh.Positions[0]);
            var bottom = Simple3Dto2D(viewport, mesh.Positions[2]);

            meshPointsMap[ImageReferencePointIdentity.TopLeft] = mesh.Positions[1];
            meshPointsMap[ImageReferencePointIdentity.BottomLeft] = mesh.Positions[0];
            meshPointsMap[ImageReferencePointIdentity.BottomRight] = mesh.Positions[2];

            // Identity matches the screen points just computed from the untransformed positions,
            // so mesh and points agree.
            transformation.Matrix = Matrix3D.Identity;
            imageReferenceManager.UpdateScreenPoints(top, middle, bottom);
        }

        /// <summary>
        /// Recalculate mesh and repaint
        /// </summary>
        private void UpdateMeshFromCurrentPoints()
        {
            // Each UpdateMesh call recomputes the whole matrix from the map, so after the loop the
            // matrix reflects all three points' current screen positions.
            transformation.Matrix = Matrix3D.Identity;

            // Update the mesh position
            foreach (var point in ImageReferenceManager.ImageReference.ImageReferencePoints)
            {
                UpdateMesh(point);
            }
        }

        /// <summary>
        /// Converts the point's screen position to the z=0 plane, stores it under its identity and
        /// recomputes the matrix. The other points keep their stored 3D positions.
        /// </summary>
        private void UpdateMesh(ImageReferencePoint manipulatedPoint)
        {
            // Receiving a null could happen if the image visibility was changed (e.g. the tab becomes hidden)
            // while the image is still being manipulated/points are being moved around
            if (manipulatedPoint == null)
                return;

            var screenPosition = manipulatedPoint.ScreenPoint.ToPoint();
            var newPosition = Simple2Dto3D(viewport, screenPosition);

            meshPointsMap[manipulatedPoint.Identity] = newPosition;

            transformation.Matrix = CalculateAffineTransformation(meshPointsMap);
        }

        /// <summary>
        /// Builds the affine map that sends a mesh vertex at (0,0) to BottomLeft, (1,0) to
        /// BottomRight and (0,1) to TopLeft, leaving z unchanged. For example, BottomLeft (2,1),
        /// BottomRight (5,1) and TopLeft (2,4) give M11=3, M22=3 and offset (2,1), so (1,1) maps to
        /// (5,4).
        /// </summary>
        private static Matrix3D CalculateAffineTransformation(IReadOnlyDictionary<ImageReferencePointIdentity, Point3D> map)
        {
            var top = map[ImageReferencePointIdentity.TopLeft];
            var middle = map[ImageReferencePointIdentity.BottomLeft];
            var bottom = map[ImageReferencePointIdentity.BottomRight];

            return new Matrix3D
                   {
                       OffsetX = middle.X,
                       OffsetY = middle.Y,
                       M11 = bottom.X - middle.X,
                       M12 = bottom.Y - middle.Y,
                       M21 = top.X - middle.X,
                       M22 = top.Y - middle.Y,
                   };
        }

        private static Point3D Simple2Dto3D(Viewport3D vp, Point pt)
        {
            // The cast throws unless the camera is orthographic. The horizontal scale is used for
            // both axes, and y is flipped because screen y grows downward. For example, with
            // camera width 2 at origin and a 400x300 viewport, the scale is 0.005 and screen
            // (300,50) becomes (0.5,0.5,0).
            var orthographicCamera = (OrthographicCamera)vp.Camera;
            var scaleFactor = orthographicCamera.Width / vp.ActualWidth;
            var pX = scaleFactor * (pt.X - vp.ActualWidth / 2d) + orthographicCamera.Position.X;
            var pY = scaleFactor * ((vp.ActualHeight / 2d) - pt.Y) + orthographicCamera.Position.Y;
            return new Point3D(pX, pY, 0);
        }

        private static Point Simple3Dto2D(Viewport3D vp, Point3D point)
        {
            var orthographicCamera = (OrthographicCamera)vp.Camera;
            // Inverse of Simple2Dto3D. With the same camera and viewport, (0.5,0.5) gives x = 200
            // + 200 * 0.5 = 300 and y = 150 - 200 * 0.5 = 50.
            var scaleFactor = vp.ActualWidth / orthographicCamera.Width;
            var pX = (vp.ActualWidth / 2d) + scaleFactor * (point.X - orthographicCamera.Position.X);
            var pY = (vp.ActualHeight / 2d) - scaleFactor * (point.Y - orthographicCamera.Position.Y);
            return new Point(pX, pY);
        }

        private static bool WithinBounds(FrameworkElement boundingElement, Point mousePosition)
        {
            // Both edges are inclusive, so a position exactly at ActualWidth or ActualHeight is
            // accepted.
            return mousePosition.Y >= 0 &&
                   mousePosition.X >= 0 &&
                   mousePosition.X <= boundingElement.ActualWidth &&
                   mousePosition.Y <= boundingElement.ActualHeight;
        }

        #endregion
    }
}
