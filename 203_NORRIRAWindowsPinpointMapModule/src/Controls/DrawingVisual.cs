/*
 * Renders a bound collection as lightweight child visuals, one DrawingVisual<T> per item, each
 * holding the item it was drawn from. Setting ItemsSource clears the children, subscribes to the
 * new collection's change notifications and draws every current item. Later Add and Remove
 * notifications create or drop visuals one item at a time. Subclasses supply the drawing of one
 * item and its tooltip text, may hook OnItemAdded and OnItemRemoved, and can repaint a single item
 * in place with RedrawItem. Tooltips are resolved per item by hit-testing the mouse position when
 * the tooltip opens.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace NORRIRA.Windows.PinpointMapModule.Controls
{
    using System;
    using System.Collections;

    /// <summary>
    /// A DrawingVisual that carries the item it represents, so hit-test results and change
    /// notifications can be mapped back to that item.
    /// </summary>
    public class DrawingVisual<T> : System.Windows.Media.DrawingVisual
    {
        private T m_Value;
        public T Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Derived classes implement DrawOneItem and CreateToolTipContents, while this base class owns
    /// the child visual list and keeps it in step with ItemsSource.
    /// </summary>
    public abstract class DrawingVisualCollection<TCollection, TValue> : FrameworkElement
        where TCollection : System.Collections.Generic.IEnumerable<TValue>, System.Collections.Specialized.INotifyCollectionChanged
    {
        public static readonly DependencyProperty ItemsSourceProperty;
        public static readonly DependencyProperty BackgroundProperty;

        /// <summary>
        /// Child visuals in drawing order; creating the VisualCollection with this element makes it
        /// their visual parent.
        /// </summary>
        private readonly VisualCollection visualChildren;

        public IEnumerable<TValue> ItemsSource
        {
            get { return (IEnumerable<TValue>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        protected DrawingVisualCollection()
        {
            visualChildren = new VisualCollection(this);

            // Set to empty string to enable ToolTip
            ToolTip = string.Empty;
        }

        /// <summary>
        /// VisualChildrenCount and GetVisualChild expose the hosted visuals to WPF rendering and
        /// hit testing; without them the DrawingVisuals would not appear.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get { return visualChildren.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index < 0 || index >= visualChildren.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            return visualChildren[index];
        }

        /// <summary>
        /// Fills the whole render area with Background and no outline; the child visuals are drawn
        /// on top of it, and a null Background draws nothing.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Background, null, new Rect(RenderSize));
        }

        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            // Hit-tests at the current mouse position; only a DrawingVisual<TValue> hit produces
            // item text, so a hit on the background or a miss leaves the tooltip as it is.
            var result = VisualTreeHelper.HitTest(this, Mouse.GetPosition(this));
            if (result != null)
            {
                var drawingVisualResult = result.VisualHit as DrawingVisual<TValue>;
                if (drawingVisualResult != null)
                {
                    ToolTip = CreateToolTipContents(drawingVisualResult.Value);
                }
            }
            base.OnToolTipOpening(e);
        }

        protected override void OnToolTipClosing(ToolTipEventArgs e)
        {
            // Restoring the empty string keeps tooltips enabled, so the next opening hit-tests
            // again instead of showing the previous item's text.
            ToolTip = string.Empty;
            base.OnToolTipClosing(e);
        }

        /// <summary>
        /// DrawOneItem receives an open DrawingContext for the item's own visual, and what it draws
        /// replaces that visual's previous content.
        /// </summary>
        protected abstract void DrawOneItem(TValue item, DrawingContext context);
        protected abstract string CreateToolTipContents(TValue value);

        /// <summary>
        /// Hooks called after a visual has been added to or removed from the children; the base
        /// versions do nothing.
        /// </summary>
        protected virtual void OnItemAdded(TValue item) { }
        protected virtual void OnItemRemoved(TValue item) { }

        /// <summary>
        /// Finds the first child whose Value is the very same instance as item, by reference
        /// identity rather than Equals, and re-renders only that visual; if no child holds it,
        /// nothing happens.
        /// </summary>
        protected void RedrawItem(TValue item)
        {
            DrawingVisual<TValue> visualToRedraw = null;

            foreach (var childVisual in visualChildren)
            {
                var drawingVisual = (DrawingVisual<TValue>)childVisual;
                if (object.ReferenceEquals(drawingVisual.Value, item))
                {
                    visualToRedraw = drawingVisual;
                    break;
                }
            }

            if (visualToRedraw != null)
            {
                RenderItem(visualToRedraw);
            }
        }

        static DrawingVisualCollection()
        {
            // ItemsSource is inherited down the element tree, defaults to null, which leaves no
            // children, and routes every change through OnItemsSourceChanged.
            ItemsSourceProperty = DependencyProperty.Register(
                "ItemsSource",
                typeof(IEnumerable<TValue>),
                typeof(DrawingVisualCollection<TCollection, TValue>),
                new FrameworkPropertyMetadata(null,
                                              FrameworkPropertyMetadataOptions.Inherits,
                                              OnItemsSourceChanged));
            // Background reuses Panel's Background property definition instead of registering a
            // new property.
            BackgroundProperty = Panel.BackgroundProperty.AddOwner(typeof(DrawingVisualCollection<TCollection, TValue>));
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The static callback forwards to the instance; any other DependencyObject type is
            // ignored.
            var caller = d as DrawingVisualCollection<TCollection, TValue>;
            if (caller != null)
            {
                caller.OnItemsSourceChanged(e);
            }
        }

        private void OnItemsSourceChanged(DependencyPropertyChangedEventArgs e)
        {
            // All existing visuals are discarded first, so switching sources never mixes items
            // from two collections.
            visualChildren.Clear();

            // Unsubscribing from the old collection stops its later changes from altering this
            // element.
            if (e.OldValue != null)
            {
                var oldColl = e.OldValue as System.Collections.Specialized.INotifyCollectionChanged;
                if (oldColl != null)
                {
                    oldColl.CollectionChanged -= OnCollectionChanged;
                }
            }

            if (e.NewValue != null)
            {
                var newColl = e.NewValue as System.Collections.Specialized.INotifyCollectionChanged;
                // A new source that does not implement INotifyCollectionChanged is neither
                // subscribed nor drawn, leaving the element empty.
                if (newColl != null)
                {
                    newColl.CollectionChanged += OnCollectionChanged;

                    CreateVisualChildren((IEnumerable<TValue>)newColl);
                }
            }
        }

        /// <summary>
        /// Takes a non-generic IEnumerable so both the bound source and a notification's NewItems
        /// list can be passed in; each element is cast to TValue, so a wrongly typed item throws.
        /// </summary>
        private void CreateVisualChildren(System.Collections.IEnumerable coll)
        {
            foreach (var item in coll)
            {
                CreateVisualChild((TValue)item);
            }
        }

        /// <summary>
        /// The visual is drawn before it is added, so it appears with content, and OnItemAdded runs
        /// last, when the item already has its visual.
        /// </summary>
        private void CreateVisualChild(TValue item)
        {
            var visual = new DrawingVisual<TValue>();
            visual.Value = item;

            RenderItem(visual);

            visualChildren.Add(visual);

            OnItemAdded(visual.Value);
        }

        private void RenderItem(DrawingVisual<TValue> drawingVisual)
        {
            // RenderOpen starts new content for the visual, and Close commits it; nothing drawn
            // shows before Close.
            DrawingContext dc = drawingVisual.RenderOpen();

            DrawOneItem(drawingVisual.Value, dc);
            
            dc.Close();
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                // Add creates one visual per new item, and Remove drops the visuals of the removed
                // items.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        CreateVisualChildren(e.NewItems);
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        RemoveVisualChildren(e.OldItems);
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // Reset first copies the values of all current visuals into a separate list,
                    // because RemoveVisualChildren changes visualChildren and could not enumerate
                    // it at the same time; each visual is then removed and reported to
                    // OnItemRemoved.
                    var currentValues = new System.Collections.Generic.List<TValue>();
                    foreach (var childVisual in visualChildren)
                    {
                        currentValues.Add(((DrawingVisual<TValue>)childVisual).Value);
                    }
                    RemoveVisualChildren(currentValues);
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    break;
            }
        }

        /// <summary>
        /// For each item, removes at most one visual, the first whose Value is reference-identical
        /// to it, so an item listed twice removes two visuals. Matches are collected in toBeRemoved
        /// and removed after the inner loop ends, so visualChildren is not changed while it is
        /// being enumerated. Items without a matching visual are skipped.
        /// </summary>
        private void RemoveVisualChildren(System.Collections.IEnumerable visualCollection)
        {
            foreach (var item in visualCollection)
            {
                var castItem = (TValue)item;
                var toBeRemoved = new System.Collections.Generic.List<DrawingVisual<TValue>>();

                foreach (var visual in visualChildren)
                {
                    var castVisual = (DrawingVisual<TValue>)visual;
                    if (object.ReferenceEquals(castVisual.Value, castItem))
                    {
                        toBeRemoved.Add(castVisual);
                        break;
                    }
                }

                foreach (var remove in toBeRemoved)
                {
                    visualChildren.Remove(remove);
                    OnItemRemoved(remove.Value);
                }
            }
        }
    }
}
