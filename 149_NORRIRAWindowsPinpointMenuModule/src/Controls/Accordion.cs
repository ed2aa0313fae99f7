/*
 * Lays out Expander children in a dock panel so that only one is open at a time, and gives the
 * open one all the height left over. At initialization each child's Expanded event and its
 * content's left-button preview are hooked. Expanding one child collapses the rest and sizes its
 * content presenter. Double-clicking inside open content moves the expansion on to the next child.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NORRIRA.Windows.PinpointMenuModule.Controls
{
    public class Accordion: DockPanel
    {
        static Accordion()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Accordion), new FrameworkPropertyMetadata(typeof(Accordion)));
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            this.InitializeAccordion();
        }

        protected void InitializeAccordion()
        {
            // Every child must be an Expander, or the cast in this foreach throws. Only children
            // present at initialization are hooked.
            foreach (Expander child in this.Children)
            {
                child.Expanded += OnSelectedExpanderExpanded;
                var content = child.Content as FrameworkElement;

                if (content != null)
                {
                    content.PreviewMouseLeftButtonDown += this.OnPreviewMouseLeftButtonDown;
                }
            }
        }

        /// <summary>
        /// A double click passes the expansion to the child after the first expanded one. With A
        /// collapsed, B expanded and C collapsed, B closes and C opens. If the expanded child is
        /// last, nothing changes. Opening C raises Expanded, which collapses the others again.
        /// </summary>
        protected void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                Expander expander = null;

                foreach (Expander child in this.Children)
                {
                    if (expander != null)
                    {
                        expander.IsExpanded = false;
                        child.IsExpanded = true;
                        break;
                    }

                    if (child.IsExpanded)
                    {
                        expander = child;
                    }
                }

                // The click is marked handled only when it is a double click, so single clicks
                // still reach the content.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works out the height left for the expanded child from the current ActualHeight values.
        /// For an open sibling, its content presenter height is subtracted so that only its header
        /// is counted.
        /// </summary>
        private void OnSelectedExpanderExpanded(object sender, RoutedEventArgs e)
        {
            Expander expander = sender as Expander;
            var general = default(Expander);
            var contentHeights = 0d;
            var contentPresenter = default(ContentPresenter);

            if (expander != null)
            {
                foreach (UIElement child in this.Children)
                {
                    general = child as Expander;

                    if (general != null && general != expander)
                    {
                        if (general.IsExpanded)
                        {
                            contentPresenter = general.Template.FindName("PART_ContentPresenter", general) as ContentPresenter;

                            if (contentPresenter != null)
                            {
                                contentHeights -= contentPresenter.ActualHeight;
                            }
                        }

                        general.IsExpanded = false;
                        contentHeights += general.ActualHeight;
                    }
                }

                if (expander.IsExpanded)
                {
                    contentPresenter = expander.Template.FindName("PART_ContentPresenter", expander) as ContentPresenter;

                    if (contentPresenter != null)
                    {
                        // Example: a panel 500 high with two other headers 30 high and this
                        // expander 30 high gives content 500 - 60 - 30 = 410.
                        contentPresenter.Height = this.ActualHeight - contentHeights - expander.ActualHeight;
                    }
                }
            }
        }
    }
}
