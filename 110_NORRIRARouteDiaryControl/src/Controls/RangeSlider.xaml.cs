/*
 * Provides a range control built from two sliders, LowerSlider and UpperSlider, with
 * progressBorder drawn between the lower and upper values. Changes to Minimum, Maximum, LowerValue
 * or UpperValue, and every layout pass, recompute the border's margins from ActualWidth, so the
 * border tracks both values and the control's width. Dragging the border shifts both sliders by
 * the same amount. The preview mouse handlers on each slider stop a thumb from coming closer to
 * the other than the minimum gap derived from MinimumDifferencePart. The three nullable points are
 * set on left-button down and cleared on button up, so the move handlers act only during a drag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NORRIRA.RouteDiary.Control.Controls
{

    /// <summary>
    /// Interaction logic for RangeSlider.xaml
    /// </summary>
    public partial class RangeSlider : UserControl
    {
        #region ---------- Constructors ----------

        public RangeSlider()
        {
            this.InitializeComponent();
            // Every layout pass reruns the margin and visibility updates, so the border also
            // follows changes of ActualWidth, which raise no property callback.
            this.LayoutUpdated += new EventHandler(this.RangeSliderLayoutUpdated);
        }

        #endregion

        #region ---------- Dependency Properties ----------		

        /// <summary>
        /// Minimum value
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", 
            typeof(double), 
            typeof(RangeSlider), 
            new UIPropertyMetadata((double)0, new PropertyChangedCallback(RangeSlider.PropertyChanged)));

        /// <summary>
        /// LowerValue change Property
        /// </summary>
        public static readonly DependencyProperty LowerValueProperty = DependencyProperty.Register(
            "LowerValue", 
            typeof(double), 
            typeof(RangeSlider),
            new UIPropertyMetadata((double)10, new PropertyChangedCallback(RangeSlider.PropertyChanged)));

        /// <summary>
        /// UpperValue change Property
        /// </summary>
        public static readonly DependencyProperty UpperValueProperty = DependencyProperty.Register(
            "UpperValue",
            typeof(double), 
            typeof(RangeSlider), 
            new UIPropertyMetadata((double)90, new PropertyChangedCallback(RangeSlider.PropertyChanged)));

        /// <summary>
        /// Maximum Value
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum",
            typeof(double), 
            typeof(RangeSlider), 
            new UIPropertyMetadata((double)100, new PropertyChangedCallback(RangeSlider.PropertyChanged)));

        /// <summary>
        /// True to hide lower value
        /// </summary>
        public static readonly DependencyProperty DisableLowerValueProperty = DependencyProperty.Register(
            "DisableLowerValue",
            typeof(bool),
            typeof(RangeSlider), 
            new UIPropertyMetadata((bool)false, new PropertyChangedCallback(RangeSlider.DisabledLowerValueChanged)));

        /// <summary>
        /// Minimum difference between upper- and lower values
        /// (Percentage based part)
        /// </summary>
        public static readonly DependencyProperty MinimumPercentageBasedPartProperty = DependencyProperty.Register(
            "MinimumPercentageBasedPart",
            typeof(double), 
            typeof(RangeSlider), 
            new UIPropertyMetadata((double)0.0));

        /// <summary>
        /// Minimum difference between upper- and lower values
        /// (Time based part)
        /// </summary>
        public static readonly DependencyProperty MinimumTimeBasedPartProperty = DependencyProperty.Register(
            "MinimumTimeBasedPart",
            typeof(double), 
            typeof(RangeSlider), 
            new UIPropertyMetadata((double)0.0));

        #endregion

        #region ---------- Fields ----------

        /// <summary>
        /// Pointer position inside progressBorder at left-button down; it is non-null only while a
        /// border drag is in progress and is not updated during the drag.
        /// </summary>
        private Point? lastBorderMousePoint = null;
        /// <summary>
        /// Pointer positions relative to the whole control at the press on each slider; the preview
        /// move handlers measure deltaX from them, so the direction tested is that of the total
        /// movement since the press, not of the last step.
        /// </summary>
        private Point? lowerSliderMouseDownPosition = null;
        private Point? upperSliderMouseDownPosition = null;
        #endregion

        #region ---------- Properties ----------

        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>The minimum.</value>
        public double Minimum
        {
            get { return (double)this.GetValue(MinimumProperty); }
            set { this.SetValue(MinimumProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>The maximum.</value>
        public double Maximum
        {
            get { return (double)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// Gets or sets the lower value.
        /// </summary>
        /// <value>The lower value.</value>
        public double LowerValue
        {
            get { return (double)this.GetValue(LowerValueProperty); }
            set { this.SetValue(LowerValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the upper value.
        /// </summary>
        /// <value>The upper value.</value>
        public double UpperValue
        {
            get { return (double)this.GetValue(UpperValueProperty); }
            set { this.SetValue(UpperValueProperty, value); }
        }

        public bool DisableLowerValue
        {
            get { return (bool)this.GetValue(DisableLowerValueProperty); }
            set { this.SetValue(DisableLowerValueProperty, value); }
        }

        /// <summary>
        /// Exactly one of MinimumPercentageBasedPart and MinimumTimeBasedPart must have a local
        /// value: ReadLocalValue returns UnsetValue for one never set locally, and the getter
        /// throws InvalidOperationException when both or neither are set. Metadata defaults do not
        /// count, so an explicitly set 0.0 still selects its part. The slider move handlers read
        /// this property, so with neither or both set, dragging a thumb can throw.
        /// </summary>
        public double MinimumDifferencePart
        {
            get
            {
                object pbob = this.ReadLocalValue(MinimumPercentageBasedPartProperty);
                object tbob = this.ReadLocalValue(MinimumTimeBasedPartProperty);

                if ((pbob == DependencyProperty.UnsetValue) == (tbob == DependencyProperty.UnsetValue)) throw new InvalidOperationException();
                if (pbob != DependencyProperty.UnsetValue) return this.MinimumPercentageBasedPart;
                return this.MinimumTimeBasedPart;
            }
        }

        /// <summary>
        /// Neither part has a change callback; they affect nothing until a thumb is dragged.
        /// </summary>
        public double MinimumPercentageBasedPart
        {
            get { return (double)this.GetValue(MinimumPercentageBasedPartProperty); }
            set { this.SetValue(MinimumPercentageBasedPartProperty, value); }
        }

        public double MinimumTimeBasedPart
        {
            get { return (double)this.GetValue(MinimumTimeBasedPartProperty); }
            set { this.SetValue(MinimumTimeBasedPartProperty, value); }
        }
        #endregion

        #region ---------- Methods ----------

        /// <summary>
        /// Collapses or shows LowerSlider whenever DisableLowerValue changes; the layout handler
        /// reapplies the same rule.
        /// </summary>
        private static void DisabledLowerValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var rs = (RangeSlider)d;
            rs.SetLowerValueVisibility();
        }

        public void SetLowerValueVisibility()
        {
            this.LowerSlider.Visibility = this.DisableLowerValue ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// PropertyChanged callback for the minimum, maximum, lower and upper value dependency properties
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var rs = (RangeSlider)d;
            rs.SetProgressBorder();
        }

        private void RangeSliderLayoutUpdated(object sender, EventArgs e)
        {
            this.SetProgressBorder();
            this.SetLowerValueVisibility();
        }

        /// <summary>
        /// Maps LowerValue and UpperValue to pixel offsets proportional to ActualWidth and uses
        /// them as the left and right margins of progressBorder. For example, with width 200, range
        /// 0 to 100, lower 10 and upper 90, the left margin is 200*10/100 = 20 and the right margin
        /// is 200 - 200*90/100 = 20.
        /// </summary>
        private void SetProgressBorder()
        {
            // An empty or inverted range would mean dividing by zero or by a negative span, so the
            // margins are then left as they were.
            if (this.Minimum < this.Maximum)
            {
                double lengthFromLeft = (this.ActualWidth * (this.LowerValue - this.Minimum)) / (this.Maximum - this.Minimum);
                double lengthFromRight = (this.ActualWidth * (this.UpperValue - this.Minimum)) / (this.Maximum - this.Minimum);
                lengthFromRight = this.ActualWidth - lengthFromRight;

                this.progressBorder.Margin = new Thickness(lengthFromLeft, 0, lengthFromRight, 0);
            }
        }

        /// <summary>
        /// Capturing the mouse keeps move and up events reaching the border even after the pointer
        /// leaves it.
        /// </summary>
        private void progressBorder_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            this.lastBorderMousePoint = e.GetPosition(this.progressBorder);
            this.progressBorder.CaptureMouse();
        }

        private void progressBorder_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.lastBorderMousePoint.HasValue)
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    Point currentPosition = e.GetPosition(this.progressBorder);
                    // The offset from the press point is converted to the value scale: 20 px on a
                    // 200 px wide control spanning 0 to 100 gives 20/200*100 = 10.
                    double dif = currentPosition.X - this.lastBorderMousePoint.Value.X;

                    double length = dif / this.ActualWidth;
                    double lengthInValue = (this.Maximum - this.Minimum) * length;

                    // Both ends move by the same amount, so the width of the range is kept; the
                    // shift starts from the sliders' current Value, not from LowerValue and
                    // UpperValue.
                    double lowerValue = this.LowerSlider.Value + lengthInValue;
                    double upperValue = this.UpperSlider.Value + lengthInValue;

                    // A shift that would push either end past Minimum or Maximum is dropped whole
                    // rather than clamped, so an overshooting step leaves the range where it was.
                    if (lowerValue >= this.Minimum && upperValue <= this.Maximum)
                    {
                        this.LowerSlider.Value = lowerValue;
                        this.UpperSlider.Value = upperValue;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the point makes the move handler ignore further moves, and the capture is
        /// released.
        /// </summary>
        private void progressBorder_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            this.lastBorderMousePoint = null;
            this.progressBorder.ReleaseMouseCapture();
        }

        /// <summary>
        /// Clamps only rightward drags of the lower thumb. The minimum gap is the full range
        /// divided by MinimumDifferencePart, so range 0 to 100 and part 4 give 25, and with upper
        /// at 60 the lower value is held at 35.
        /// </summary>
        private void LowerSlider_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (this.lowerSliderMouseDownPosition.HasValue)
            {
                Point currentMousePosition = e.GetPosition(this);
                double deltaX = currentMousePosition.X - this.lowerSliderMouseDownPosition.Value.X;
                // MinimumDifferencePart is read only once deltaX is positive, and a part of 0 or
                // less turns the clamp off.
                if (deltaX > 0 && this.MinimumDifferencePart > 0)
                {
                    double wholeDifference = (this.Maximum - this.Minimum);
                    double minimumDifferenceInValue = wholeDifference / this.MinimumDifferencePart;

                    if (this.LowerSlider.Value >= this.UpperSlider.Value - minimumDifferenceInValue)
                    {
                        this.LowerSlider.Value = this.UpperSlider.Value - minimumDifferenceInValue;
                        // Marking the preview event handled keeps the bubbling MouseMove from
                        // reaching the slider's own handlers for this move.
                        e.Handled = true;
                    }
                }
            }
        }

        private void LowerSlider_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.lowerSliderMouseDownPosition = e.GetPosition(this);
        }

        private void LowerSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.lowerSliderMouseDownPosition = null;
        }

        private void UpperSlider_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.upperSliderMouseDownPosition = e.GetPosition(this);
        }

        /// <summary>
        /// Mirrors the lower-thumb clamp for leftward drags of the upper thumb: with range 0 to
        /// 100, part 4 and lower at 30, the upper value is held at 55. Here MinimumDifferencePart
        /// is read before the direction check, on every move during the drag.
        /// </summary>
        private void UpperSlider_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (this.upperSliderMouseDownPosition.HasValue)
            {
                if (this.MinimumDifferencePart > 0)
                {
                    Point currentMousePosition = e.GetPosition(this);
                    double deltaX = currentMousePosition.X - this.upperSliderMouseDownPosition.Value.X;
                    if (deltaX < 0)
                    {
                        double wholeDifference = (this.Maximum - this.Minimum);
                        double minimumDifferenceInValue = wholeDifference / this.MinimumDifferencePart;

                        if (this.UpperSlider.Value <= this.LowerSlider.Value + minimumDifferenceInValue)
                        {
                            this.UpperSlider.Value = this.LowerSlider.Value + minimumDifferenceInValue;
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void UpperSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.upperSliderMouseDownPosition = null;
        }
        #endregion
    }
}
