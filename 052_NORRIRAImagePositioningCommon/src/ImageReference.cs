/*
 * Holds three reference points (top-left, bottom-left and bottom-right) that tie an image's pixel
 * coordinates to positions, together with the image path, and raises change notifications through
 * Prism's BindableBase. Factory methods build an instance from the image file's pixel size alone,
 * from a tab file's reference points, or from points already made. UpdateFrom copies another
 * instance into an existing one while keeping its point objects. A shared Empty instance with
 * default points and an empty path serves as a placeholder.
 */
using Microsoft.Practices.Prism.Mvvm;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows;
using NORRIRA.Business.Positioning;
using NORRIRA.Components;
using Point = System.Windows.Point;

namespace NORRIRA.ImagePositioning.Common
{
    public sealed class ImageReference : BindableBase
    {
        /// <summary>
        /// Built once in the static constructor and returned by Empty, so every caller gets the
        /// same object.
        /// </summary>
        private static readonly ImageReference EmptyInstance;

        static ImageReference ()
        {
            EmptyInstance = new ImageReference() { TopLeft = new ImageReferencePoint(), BottomLeft = new ImageReferencePoint(), BottomRight = new ImageReferencePoint(), Path = string.Empty };
        }

        private ImageReferencePoint topLeft;
        public ImageReferencePoint TopLeft
        {
            get { return topLeft; }
            // The setters are private, so points are replaced only inside this class; SetProperty
            // raises PropertyChanged only when the new reference differs.
            private set { this.SetProperty(ref topLeft, value); }
        }

        private ImageReferencePoint bottomLeft;
        public ImageReferencePoint BottomLeft
        {
            get { return bottomLeft; }
            private set { this.SetProperty(ref bottomLeft, value); }
        }

        private ImageReferencePoint bottomRight;
        public ImageReferencePoint BottomRight
        {
            get { return bottomRight; }
            private set { this.SetProperty(ref bottomRight, value); }
        }

        private string path;
        public string Path
        {
            get { return path; }
            private set { this.SetProperty(ref path, value); }
        }

        public IEnumerable<ImageReferencePoint> ImageReferencePoints
        {
            get
            {
                // A new list is built on each read, always in the order top-left, bottom-left,
                // bottom-right.
                return new List<ImageReferencePoint>() { TopLeft, BottomLeft, BottomRight };
            }
        }

        public void ForcePositionUpdate()
        {
            foreach (var pt in this.ImageReferencePoints)
            {
                pt.ForceUpdate();
            }
        }

        internal static ImageReference Empty
        {
            get { return EmptyInstance; }
        }

        internal static ImageReference TryCreateFromImage(string path, IPositionConverter positionConverter)
        {
            ImageReference result = null;
            // Image.FromFile reads the file to get Width and Height, and any exception it throws
            // propagates, so this method never returns null.
            Image image = Image.FromFile(path);
            // Pixel corners: for an 800x600 image the points are (0,0), (0,600) and (800,600),
            // with y growing downward. The fields are set directly, so no PropertyChanged fires
            // for the points, while Path goes through its setter.
            result = new ImageReference()
            {
                topLeft = new ImageReferencePoint(new Point(0, 0), ImageReferencePointIdentity.TopLeft, positionConverter),
                bottomLeft = new ImageReferencePoint(new Point(0, image.Height), ImageReferencePointIdentity.BottomLeft, positionConverter),
                bottomRight = new ImageReferencePoint(new Point(image.Width, image.Height), ImageReferencePointIdentity.BottomRight, positionConverter)
            };
            result.Path = path;
            return result;
        }

        internal static ImageReference TryCreateFromTabFile(string path, TabFile tabFile, IPositionConverter mapAdapter)
        {
            var tabImage = new ImageReference();
            var refPts = tabFile.ReferencePoints;

            var absTopLeft = refPts.TopLeft.ToAbsolutePoint();
            var absBottomLeft = refPts.BottomLeft.ToAbsolutePoint();
            // we need to estimate Bottom-Right position
            // we have both relative and abs positions on top-left and bottom-left
            var vector = refPts.TopRight.VectorTo(refPts.TopLeft);
            // The absolute bottom-right is the absolute bottom-left shifted by the
            // top-right/top-left vector, with its Y added to latitude and its X to longitude. For
            // example, a vector of (0.5, 0) and a bottom-left of latitude 10, longitude 20 give
            // latitude 10, longitude 20.5.
            var absBottomRight = new AbsolutePoint(
                refPts.BottomLeft.AbsolutePosition.Latitude.DecimalDegreeWithDirection + vector.Y, 
                refPts.BottomLeft.AbsolutePosition.Longitude.DecimalDegreeWithDirection + vector.X);

            var topLeft = new ImageReferencePoint(refPts.TopLeft.ToImagePoint(), absTopLeft, ImageReferencePointIdentity.TopLeft, mapAdapter);
            var bottomLeft = new ImageReferencePoint(refPts.BottomLeft.ToImagePoint(), absBottomLeft, ImageReferencePointIdentity.BottomLeft, mapAdapter);
            // The pixel position combines the top-right's X with the bottom-left's Y: a top-right
            // at x=1024 and a bottom-left at y=768 give (1024, 768).
            var bottomRight = new ImageReferencePoint(new Point(refPts.TopRight.RelativePosition.X, refPts.BottomLeft.RelativePosition.Y), absBottomRight, ImageReferencePointIdentity.BottomRight, mapAdapter);

            tabImage.TopLeft = topLeft;
            tabImage.BottomLeft = bottomLeft;
            tabImage.BottomRight = bottomRight;
            // The tab file resolves the stored image path from the given path, rather than using
            // that path as it is.
            tabImage.Path = tabFile.GetImageFullPath(path);
            return tabImage;
        }

        internal static ImageReference CreateFromPoints(ImageReferencePoint topLeft, ImageReferencePoint bottomLeft, ImageReferencePoint bottomRight, string imageFilePath)
        {
            // Assigning through the private setters raises PropertyChanged for each value on the
            // new object.
            return new ImageReference() { TopLeft = topLeft, BottomLeft = bottomLeft, BottomRight = bottomRight, Path = imageFilePath };
        }

        internal void UpdateFrom(ImageReference image)
        {
            // Values are copied into the existing point objects rather than replacing them.
            // ImageReferencePoints is announced afterwards because its list is derived from the
            // three points.
            this.TopLeft.UpdateFrom(image.TopLeft);
            this.BottomLeft.UpdateFrom(image.BottomLeft);
            this.BottomRight.UpdateFrom(image.BottomRight);
            this.Path = image.Path;
            OnPropertyChanged(() => ImageReferencePoints);
        }

        internal PositionUpdatePropagationMode PositionUpdatePropagation
        {
            get
            {
                // Reading returns only the top-left's mode, while setting writes the same mode to
                // all three points.
                return this.TopLeft.PositionUpdatePropagationMode;
            }
            set
            {
                this.TopLeft.PositionUpdatePropagationMode = value;
                this.BottomLeft.PositionUpdatePropagationMode = value;
                this.BottomRight.PositionUpdatePropagationMode = value;
            }
        }
    }
}
