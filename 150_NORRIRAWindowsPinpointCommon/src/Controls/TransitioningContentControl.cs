namespace NORRIRA.Windows.Pinpoint.Common.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    /// <summary>
    /// A content control that performs an animation transition when its content changes.
    /// </summary>    
    public class TransitioningContentControl : ContentControl
    {
        public static readonly DependencyProperty BeforeAnimationProperty;
        public static readonly DependencyProperty AfterAnimationProperty;

        private object contentCache;
        private bool isTransitioning;
        
        static TransitioningContentControl()
        {
            TransitioningContentControl.BeforeAnimationProperty = DependencyProperty.Register("BeforeAnimation", typeof(Storyboard), typeof(TransitioningContentControl));
            TransitioningContentControl.AfterAnimationProperty = DependencyProperty.Register("AfterAnimation", typeof(Storyboard), typeof(TransitioningContentControl));
            // Content changes are routed through coercion, so a new value is held back while
            // BeforeAnimation plays and applied when it completes.
            TransitioningContentControl.ContentProperty.OverrideMetadata(typeof(TransitioningContentControl),
            new FrameworkPropertyMetadata(new PropertyChangedCallback((s, e) => { }),
                                          new CoerceValueCallback(TransitioningContentControl.ContentCoerseValueCallback)));
        }

        public TransitioningContentControl()
        {
            // Each instance gets its own storyboards. BeforeAnimation is not null-checked when a
            // transition starts.
            this.BeforeAnimation = new Storyboard();
            this.AfterAnimation = new Storyboard();
        }

 	    /// <summary>
        ///  Gets or sets the before animation.
        /// </summary>    
        public Storyboard BeforeAnimation
        {
            get { return (Storyboard)GetValue(BeforeAnimationProperty); }
            set { SetValue(BeforeAnimationProperty, value); }
        }

        /// <summary>
        /// Gets or sets the after animation.
        /// </summary>
        public Storyboard AfterAnimation
        {
            get { return (Storyboard)GetValue(AfterAnimationProperty); }
            set { SetValue(AfterAnimationProperty, value); }
        }

        /// <summary>
        /// Determines the content of the transitioning content control based on the animation.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <param name="baseValue">The base value.</param>
        /// <returns>Returns the content coerce value.</returns>
        private static object ContentCoerseValueCallback(DependencyObject dependencyObject, object baseValue)
        {
            var transitioningContentControl = dependencyObject as TransitioningContentControl;
            object retValue = null;

            // If transitioning control does not contain value or current transition is not complete, then return,
            // the updated object is set when the transition completes.
            if (baseValue == null)
            {
                // Null content is refused and the current content is kept, so Content cannot be
                // cleared through this property.
                return transitioningContentControl.Content;
            }
            else if (!transitioningContentControl.isTransitioning)
            {
                // The new value is parked and the old content stays visible until BeforeAnimation
                // completes.
                transitioningContentControl.contentCache = baseValue;
                transitioningContentControl.isTransitioning = true;
                // The handler is removed on completion, so it does not stack up across
                // transitions.
                transitioningContentControl.BeforeAnimation.Completed += transitioningContentControl.BeforeAnimationCompleted;
                transitioningContentControl.BeforeAnimation.Begin();
                retValue = transitioningContentControl.Content;
            }
            else
            {
                // While a transition is running, values pass through unchanged. This includes the
                // assignment in BeforeAnimationCompleted, which therefore does not start another
                // transition.
                retValue = baseValue;
            }

            return retValue;
        }

        private void BeforeAnimationCompleted(object sender, EventArgs e)
        {
            // isTransitioning is still true here, so coercion accepts the cached value directly.
            // Resetting the flag first would start a new transition with null cached content. Any
            // value assigned during the animation is overwritten by the cached one.
            this.Content = this.contentCache;
            this.contentCache = null;
            // The AfterAnimation plays with transitioning already off, so a content change during
            // it starts a new transition at once.
            this.isTransitioning = false;
            this.BeforeAnimation.Completed -= this.BeforeAnimationCompleted;

            if (this.AfterAnimation != null)
            {
                this.AfterAnimation.Completed += this.AfterAnimationCompleted;
                this.AfterAnimation.Begin();
            }
        }

        private void AfterAnimationCompleted(object sender, EventArgs e)
        {
            this.AfterAnimation.Completed -= this.AfterAnimationCompleted;
            this.isTransitioning = false;
        }
    }
}
