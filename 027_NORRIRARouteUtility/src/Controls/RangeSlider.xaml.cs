/*
 * Code-behind for a two-thumb range slider: LowerSlider and UpperSlider pick a sub-range of
 * Minimum to Maximum, and progressBorder is a bar placed between LowerValue and UpperValue through
 * its left and right margins. Every change to Minimum, Maximum, LowerValue or UpperValue, and
 * every layout pass, recomputes those margins. Dragging the bar shifts both thumbs by the same
 * offset, keeping their gap. Preview mouse handlers on each thumb stop it from coming closer to
 * the other than a minimum gap, which is derived from exactly one of MinimumPercentageBasedPart or
 * MinimumTimeBasedPart and is read only while a thumb is pressed and moved.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NORRIRA.RouteUtility.Controls
{
    /// <summary>
    /// Interaction logic for RangeSlider.xaml
    /// </summary>
    public partial class RangeSlider : UserControl
    {
        /// <summary>
        /// Defaults give a 0 to 100 range with 10 and 90 selected; all four range properties share
        /// the PropertyChanged callback that repositions the bar.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
        DependencyProperty.Register("Minimum", typeof(double), typeof(RangeSlider), new UIPropertyMetadata(0.0, new PropertyChangedCallback(PropertyChanged)));

        public static readonly DependencyProperty LowerValueProperty =
        DependencyProperty.Register("LowerValue", typeof(double), typeof(RangeSlider), new UIPropertyMetadata(10.0, new PropertyChangedCallback(PropertyChanged)));

        public static readonly DependencyProperty UpperValueProperty =
        DependencyProperty.Register("UpperValue", typeof(double), typeof(RangeSlider), new UIPropertyMetadata(90.0, new PropertyChangedCallback(PropertyChanged)));

        public static readonly DependencyProperty MaximumProperty =
        DependencyProperty.Register("Maximum", typeof(double), typeof(RangeSlider), new UIPropertyMetadata(100.0, new PropertyChangedCallback(PropertyChanged)));

        /// <summary>
        /// Toggling this collapses or shows LowerSlider through DisabledLowerValueChanged.
        /// </summary>
        public static readonly DependencyProperty DisableLowerValueProperty =
        DependencyProperty.Register("DisableLowerValue", typeof(bool), typeof(RangeSlider), new UIPropertyMetadata(false, new PropertyChangedCallback(DisabledLowerValueChanged)));

        /// <summary>
        /// No change callback: these two only feed MinimumDifferencePart, which is read on demand
        /// during thumb drags.
        /// </summary>
        public static readonly DependencyProperty MinimumPercentageBasedPartProperty =
        DependencyProperty.Register("MinimumPercentageBasedPart", typeof(double), typeof(RangeSlider), new UIPropertyMetadata(0.0));

        public static readonly DependencyProperty MinimumTimeBasedPartProperty =
        DependencyProperty.Register("MinimumTimeBasedPart", typeof(double), typeof(RangeSlider), new UIPropertyMetadata(0.0));

        /// <summary>
        /// Mouse-press points for the bar drag and for each thumb; null means no press is in
        /// progress for that element.
        /// </summary>
        private Nullable<Point> lastBorderMousePoint = null;
        private Nullable<Point> lowerSliderMouseDownPosition = null;
        private Nullable<Point> upperSliderMouseDownPosition = null;

        public RangeSlider()
        {
            InitializeComponent();
            // Layout passes re-run the margin and visibility logic, so the bar follows width
            // changes that no property callback would report.
            LayoutUpdated += RangeSliderLayoutUpdated;
        }

        public void SetLowerValueVisibility()
        {
            LowerSlider.Visibility = DisableLowerValue ? Visibility.Collapsed : Visibility.Visible;
        }

        public Double Minimum
        {
            get { return (Double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public Double Maximum
        {
            get { return (Double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public Double LowerValue
        {
            get { return (Double)GetValue(LowerValueProperty); }
            set { SetValue(LowerValueProperty, value); }
        }

        public Double UpperValue
        {
            get { return (Double)GetValue(UpperValueProperty); }
            set { SetValue(UpperValueProperty, value); }
        }

        public Boolean DisableLowerValue
        {
            get { return (Boolean)GetValue(DisableLowerValueProperty); }
            set { SetValue(DisableLowerValueProperty, value); }
        }

        /// <summary>
        /// Returns the divisor for the minimum thumb gap from whichever of the two part properties
        /// holds a local value; ReadLocalValue ignores defaults, so a property left at its 0.0
        /// default counts as unset.
        /// </summary>
        public Double MinimumDifferencePart
        {
            get
            {
                Object mvalue = ReadLocalValue(MinimumPercentageBasedPartProperty);
Object mvalue2 = ReadLocalValue(MinimumTimeBasedPartProperty);
                // Throws when both or neither are set locally; because the move handlers test the
                // press point first, this can only happen once a thumb is pressed and moved.
                if ((mvalue != DependencyProperty.UnsetValue && mvalue2 != DependencyProperty.UnsetValue) || (mvalue == DependencyProperty.UnsetValue && mvalue2 == DependencyProperty.UnsetValue))
                {
                    throw new InvalidOperationException("Wrong usage, use one or the other!");
                }

                if (mvalue == DependencyProperty.UnsetValue)
                {
                    return MinimumTimeBasedPart;
                }
                else
                {
                    return MinimumPercentageBasedPart;
                }
                
            }
        }

        public Double MinimumPercentageBasedPart
        {
            get { return (Double)GetValue(MinimumPercentageBasedPartProperty); }
            set
            {
                SetValue(MinimumPercentageBasedPartProperty, value);
            }
        }

        public Double MinimumTimeBasedPart
        {
            get { return (Double)GetValue(MinimumTimeBasedPartProperty); }
            set
            {
                SetValue(MinimumTimeBasedPartProperty, value);
            }
        }

        private static void DisabledLowerValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RangeSlider rslider = (RangeSlider)d;
            rslider.SetLowerValueVisibility();
        }

        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RangeSlider rslider = (RangeSlider)d;
            rslider.SetProgressBorder();
        }

        private void RangeSliderLayoutUpdated(object sender, EventArgs e)
        {
            SetProgressBorder();
            SetLowerValueVisibility();
        }

        private void SetProgressBorder()
        {
            // Skipped when the range is empty or inverted, which would divide by zero or flip the
            // margins.
            if (Minimum < Maximum)
            {
                // Maps values to pixels: with ActualWidth 200, range 0 to 100, LowerValue 10 and
                // UpperValue 90, lower is 20 and upper is 180.
                Double lower = ActualWidth * (LowerValue - Minimum) / (Maximum - Minimum);
                Double upper = ActualWidth * (UpperValue - Minimum) / (Maximum - Minimum);
                // Turns the upper position into a right margin; in the example 200 - 180 = 20, so
                // the bar spans pixels 20 to 180.
                upper = ActualWidth - upper;
                progressBorder.Margin = new Thickness(lower, 0, upper, 0);
            }
        }

        private void progressBorder_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            lastBorderMousePoint = e.GetPosition(progressBorder);
            // Capturing the mouse keeps move and release events coming to the bar even when the
            // pointer leaves it.
            progressBorder.CaptureMouse();
        }

        private void progressBorder_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only between press and release on the bar and only while the left button is
            // still down.
            if (lastBorderMousePoint != null && e.LeftButton == MouseButtonState.Pressed)
            {
                Point currentMousePoint = e.GetPosition(progressBorder);

                Double difference = currentMousePoint.X - lastBorderMousePoint.Value.X;
                // Converts a pixel move into a value offset: moving 10 px on a 200 px wide control
                // over a range of 100 gives factor 0.05 and offset 5.
                Double factor = difference / ActualWidth;

                Double sliderrange = Maximum - Minimum;
                Double offset = factor * sliderrange;

                Double lower = LowerSlider.Value + offset;
                Double upper = UpperSlider.Value + offset;

                // The offset is applied to both thumbs or to neither, so at either end the bar
                // stops instead of shrinking.
                if (lower >= Minimum && upper <= Maximum)
                {
                    LowerSlider.Value = lower;
                    UpperSlider.Value = upper;
                }
            }
        }

        private void progressBorder_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            lastBorderMousePoint = null;
            progressBorder.ReleaseMouseCapture();
        }

        private void LowerSlider_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Gap enforcement runs only while the lower thumb is pressed and MinimumDifferencePart
            // is positive; a zero part turns it off and avoids dividing by zero.
            if (lowerSliderMouseDownPosition != null && MinimumDifferencePart > 0)
            {
                Point currentMousePoint = e.GetPosition(this);
                Double mouseDiff = currentMousePoint.X - lowerSliderMouseDownPosition.Value.X;
                // Only rightward movement, measured from the press point, can close the gap.
                if (mouseDiff > 0)
                {
                    Double sliderRange = Maximum - Minimum;
                    // The part divides the range: a range of 100 with part 20 gives a minimum gap
                    // of 5.
                    Double diffMax = sliderRange / MinimumDifferencePart;

                    // With UpperSlider at 60 and a gap of 5, the lower thumb is pinned at 55 once
                    // it gets there; marking the event handled keeps it from reaching the slider's
                    // normal mouse-move handling.
                    if (LowerSlider.Value >= UpperSlider.Value - diffMax)
                    {
                        LowerSlider.Value = UpperSlider.Value - diffMax;
                        e.Handled = true;
                    }
                }
            }
        }

        private void LowerSlider_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            lowerSliderMouseDownPosition = e.GetPosition(this);
        }

        private void LowerSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clearing the press point ends gap enforcement for this thumb until the next press.
            lowerSliderMouseDownPosition = null;
        }

        private void UpperSlider_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            upperSliderMouseDownPosition = e.GetPosition(this);
        }

        private void UpperSlider_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (upperSliderMouseDownPosition != null && MinimumDifferencePart > 0)
            {
                Point currentMousePoint = e.GetPosition(this);
                Double mouseDiff = currentMousePoint.X - upperSliderMouseDownPosition.Value.X;
                // Mirror of the lower thumb: only leftward movement from the press point can close
                // the gap.
                if (mouseDiff < 0)
                {
                    Double sliderRange = Maximum - Minimum;
                    Double diffMax = sliderRange / MinimumDifferencePart;

                    // With LowerSlider at 40 and a gap of 5, the upper thumb is held at 45 and the
                    // event is marked handled.
                    if (UpperSlider.Value <= LowerSlider.Value + diffMax)
                    {
                        UpperSlider.Value = LowerSlider.Value + diffMax;
                        e.Handled = true;
                    }
                }

            }
        }

        private void UpperSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            upperSliderMouseDownPosition = null;
        }
    }
}
