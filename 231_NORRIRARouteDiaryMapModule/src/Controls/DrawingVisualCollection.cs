using System.Collections;
using System.Collections.Generic;
using System;
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Input;

namespace NORRIRA.RouteDiary.MapModule.Controls
{
    /// <summary>
    /// A collection providing arbitrary drawing capablilities based on a model.  The model containing
    /// the data is bound to the <see cref="DrawingVisualCollection{TCollection,TValue}.ItemsSource" /> property
    /// and represented by the <see cref="VisualCollection" />.  When the model raises CollectionChanged
    /// events the drawing collection will be automatically updated.
    /// </summary>
    /// <typeparam name="TCollection">The class that models the collection</typeparam>
    /// <typeparam name="TValue">The type of object that the model contains</typeparam>
    public abstract class DrawingVisualCollection<TCollection, TValue> : FrameworkElement
        where TCollection : IEnumerable<TValue>, INotifyCollectionChanged
    {
        /// <summary>
        /// The items source dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable<TValue>),
                                        typeof(DrawingVisualCollection<TCollection, TValue>),
                                        new FrameworkPropertyMetadata
                                        (null, FrameworkPropertyMetadataOptions.Inherits,
                                         OnItemsSourceChanged));
        /// <summary>
        /// The background dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty =
            Panel.BackgroundProperty.AddOwner(typeof(DrawingVisualCollection<TCollection, TValue>));
        private readonly VisualCollection visualChildren;
        private bool supportsTooltips;
        private Rect bounds;
        private TValue lastItemAdded;

        /// <summary>
        /// Gets or sets the collection to be rendered.
        /// </summary>
        public IEnumerable<TValue> ItemsSource
        {
            get { return (IEnumerable<TValue>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets the background of the visual collection.
        /// </summary>
        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        /// <summary>
        /// Indicates whether tooltips are supported.
        /// </summary>
        public bool SupportsToolTips
        {
            get { return this.supportsTooltips; }
            set
            {
                this.supportsTooltips = value;
                if (!this.supportsTooltips)
                {
                    ToolTip = null;
                }
            }
        }

        /// <summary>
        /// Draws the contents of one item in the collection
        /// </summary>
        /// <param name="previous">The previous location</param>
        /// <param name="item">The item to draw.</param>
        /// <param name="context">The drawing context.</param>
        protected abstract void DrawOneItem(TValue previous, TValue item, DrawingContext context);

        /// <summary>
        /// Calculates the initial size of the canvas based on the items.
        /// </summary>
        /// <param name="items">The items to base the initial size on.</param>
        /// <returns>The size of the canvas.</returns>
        protected abstract Rect CalculateBounds(IEnumerable<TValue> items);

        /// <summary>
        /// Draws the bounding box
        /// </summary>
        /// <param name="bounds">The bounds.</param>
        /// <param name="dc">The drawing context.</param>
        protected abstract void DrawBounds(Rect bounds, DrawingContext dc);

        /// <summary>
        /// Initializes a new instance of the <see cref="DrawingVisualCollection{TCollection,TValue}"/> class.
        /// </summary>
        protected DrawingVisualCollection()
        {
            visualChildren = new VisualCollection(this);
        }

        /// <summary>
        /// Gets the number of child <see cref="T:System.Windows.Media.Visual"/> objects.
        /// </summary>
        /// <returns>
        /// The number of child <see cref="T:System.Windows.Media.Visual"/> objects.
        /// </returns>
        protected override int VisualChildrenCount
        {
            get { return this.visualChildren.Count; }
        }

        /// <summary>
        /// Called by the layout system to get a child <see cref="T:System.Windows.Media.Visual"/> object.
        /// </summary>
        /// <returns>
        /// The child <see cref="T:System.Windows.Media.Visual"/> object.
        /// </returns>
        /// <param name="index">The index of the child.</param>
        protected override Visual GetVisualChild(int index)
        {
            if (index < 0 || index >= this.visualChildren.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            return this.visualChildren[index];
        }

        /// <summary>
        /// Draws the background of the collection.
        /// </summary>
        /// <param name="drawingContext">The drawing context.</param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            //Draw the background if specified.
            drawingContext.DrawRectangle(Background, null, new Rect(RenderSize));
        }

        /// <summary>
        /// Calls any code when the tooltip opens
        /// </summary>
        /// <param name="e">The event args associated with the event.</param>
        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            //If tooltips are supported then try to find the child associated
            //with the tooltip and add it.
            if (this.supportsTooltips)
            {
                //Find out what is below the mouse. 
                HitTestResult result = VisualTreeHelper.HitTest(
                    this, Mouse.GetPosition(this));

                //If it is a drawingvisual then assign the value to the tooltip
                DrawingVisual<TValue> visual = result.VisualHit as DrawingVisual<TValue>;
                if (visual != null)
                {
                    ToolTip = CreateToolTipContents(visual.Value);
                }
            }
            base.OnToolTipOpening(e);
        }

        /// <summary>
        /// Clears the tooltips on mouse over.
        /// </summary>
        /// <param name="e">The event args.</param>
        protected override void OnToolTipClosing(ToolTipEventArgs e)
        {
            if (this.supportsTooltips)
            {
                ToolTip = string.Empty;
            }
            base.OnToolTipClosing(e);
        }

        /// <summary>
        /// Creates the tooltip contents based on the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The tooltip contents.</returns>
        protected virtual string CreateToolTipContents(TValue value)
        {
            return string.Empty;
        }

        /// <summary>
        /// Called when an item is added to the model.
        /// </summary>
        /// <param name="item">The item that was added.</param>
        protected virtual void OnItemAdded(TValue item)
        {
        }

        /// <summary>
        /// Called when an item is removed from the model.
        /// </summary>
        /// <param name="item">The item that was removed.</param>
        protected virtual void OnItemRemoved(TValue item)
        {
        }

        /// <summary>
        /// Redraws a single item
        /// </summary>
        /// <param name="item">The item to redraw.</param>
        protected void RedrawItem(TValue item)
        {
            DrawingVisual<TValue> change = null;
            DrawingVisual<TValue> previous = null;

            //Find the item to change
            foreach (DrawingVisual current in visualChildren)
            {
                DrawingVisual<TValue> drawing = (DrawingVisual<TValue>)current;
                if (Object.ReferenceEquals(drawing.Value, item))
                {
                    change = drawing;
                    break;
                }
                previous = drawing;
            }

            //If we didn't find it then bail
            if (change == null)
            {
                return;
            }

            //Redraw
            RenderItem(previous == null ? default(TValue) : previous.Value, change);
        }

        /// <summary>
        /// Redraws the collection.
        /// </summary>
        protected void Redraw(bool boundsOnly = false)
        {
            //The initial drawing visual was removed
            this.visualChildren.Clear();

            if (boundsOnly)
            {
                //Recalculate the bounding box
                bounds = CalculateBounds(ItemsSource);
                CreateBoundingBox(bounds);
                return; //Only the bounding box needs redrawing.
            }

            //Reset the last item added to default(TValue)
            this.lastItemAdded = default(TValue);

            //Re-create the lines
            CreateVisualChildren(ItemsSource);
        }

        /// <summary>
        /// Called when the collection source has been updated.
        /// </summary>
        protected virtual void OnItemsSourceUpdated()
        {
        }

        #region Dependency properties

        /// <summary>
        /// Handles updates to the ItemsSource dependency property.
        /// </summary>
        /// <param name="d">The instance that owns the dependency property.</param>
        /// <param name="e">The dependency property changed event args.</param>
        private static void OnItemsSourceChanged(DependencyObject d,
                                                 DependencyPropertyChangedEventArgs e)
        {
            //Try to cast and call the instance member.
            DrawingVisualCollection<TCollection, TValue> collection =
                d as DrawingVisualCollection<TCollection, TValue>;
            if (collection != null)
            {
                collection.OnItemsSourceChanged(e);
            }
        }

        /// <summary>
        /// Called when the items source is changed.
        /// </summary>
        /// <param name="e">The event args</param>
        private void OnItemsSourceChanged(DependencyPropertyChangedEventArgs e)
        {
            //Clear out all the children
            this.visualChildren.Clear();

            //Unhook the existing handler.
            if (e.OldValue != null)
            {
                INotifyCollectionChanged oldCollection =
                    (INotifyCollectionChanged)e.OldValue;
                oldCollection.CollectionChanged -=
                    new NotifyCollectionChangedEventHandler(OnCollectionChanged);
            }

            //Update the last item listener.
            if (e.NewValue != null)
            {
                INotifyCollectionChanged newCollection =
                    (INotifyCollectionChanged)e.NewValue;
                newCollection.CollectionChanged +=
                    new NotifyCollectionChangedEventHandler(OnCollectionChanged);
                CreateVisualChildren((IEnumerable<TValue>)newCollection);
            }

            //Indicate that a redrawing of the control is required.
            OnItemsSourceUpdated();
        }
        #endregion

        #region Item rendering

        /// <summary>
        /// Creates the visual children to match the underlying collection.
        /// </summary>
        private void CreateVisualChildren(IEnumerable coll)
        {
            //Create all of the children
            foreach (object val in coll)
            {
                CreateVisualChild(this.lastItemAdded, (TValue)val);
                this.lastItemAdded = (TValue)val;
            }
        }

        /// <summary>
        /// Creates the boudning box visual child.
        /// </summary>
        /// <param name="bounds">The bounds.</param>
        private void CreateBoundingBox(Rect bounds)
        {
            DrawingVisual<TValue> drawing = new DrawingVisual<TValue> { Value = default(TValue) };
            DrawingContext dc = drawing.RenderOpen();
            DrawBounds(bounds, dc);
            dc.Close();
            this.visualChildren.Add(drawing);
        }

        /// <summary>
        /// Draws the drawing visual for the specified item and adds it to the list.
        /// </summary>
        /// <param name="previous">The last item to add a start location for the new item.</param>
        /// <param name="item">The item to draw.</param>
        private void CreateVisualChild(TValue previous, TValue item)
        {
            //Create a simple visual and draw the item
            DrawingVisual<TValue> drawing = new DrawingVisual<TValue>();
            drawing.Value = item;
            RenderItem(previous, drawing);

            //Hook up the events
            this.visualChildren.Add(drawing);
            OnItemAdded(drawing.Value); //Indicate that an item have been added
            this.lastItemAdded = drawing.Value; //Remember the last item
        }

        /// <summary>
        /// Draws the drawing visual for the specified item.
        /// </summary>
        /// <param name="previous">The last item to add.</param>
        /// <param name="drawingVisual">The drawing visual to render to.</param>
        private void RenderItem(TValue previous, DrawingVisual<TValue> drawingVisual)
        {
            DrawingContext dc = drawingVisual.RenderOpen();
            DrawOneItem(previous, drawingVisual.Value, dc);
            dc.Close();
        }

        #endregion

        #region INotifyCollectionChanged Members

        /// <summary>
        /// Called when the collection changed event is raised.  This will create the new visual child
        /// in response to an item being added to the collection.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The events agrs.</param>
        private void OnCollectionChanged(object sender,
                                         NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        CreateVisualChildren(e.NewItems);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearVisualChildren();
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        RemoveVisualChildren(e.OldItems);
                    }
                    break;
            }
            OnItemsSourceUpdated();
        }

        /// <summary>
        /// Clears the visual children from the visual collection.
        /// </summary>
        private void ClearVisualChildren()
        {
            this.visualChildren.Clear();
        }

        /// <summary>
        /// Removes the visual children from the collection.
        /// </summary>
        /// <param name="visualCollection">The visual collection.</param>
        private void RemoveVisualChildren(IEnumerable visualCollection)
        {
            foreach (object t in visualCollection)
            {
                TValue visual = (TValue)t;
                List<DrawingVisual<TValue>> items = new List<DrawingVisual<TValue>>();
                foreach (DrawingVisual current in visualChildren)
                {
                    DrawingVisual<TValue> drawing = (DrawingVisual<TValue>)current;
                    if (Object.ReferenceEquals(drawing.Value, visual))
                    {
                        items.Add(drawing);
                        break;
                    }
                }
                foreach (DrawingVisual<TValue> item in items)
                {
                    this.visualChildren.Remove(item);
                    OnItemRemoved(item.Value);
                }
            }
        }
        #endregion
    }
}
