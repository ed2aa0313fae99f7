/*
 * Defines the entries that ActivityManager queries. Every entry pairs a Label with an Identity.
 * FilteredItem adds a list of ActivityFilter, and ActivityManager joins that list on Identity to
 * decide which categories, activities and labels a filter selects. ActivityItem adds the activity
 * Type, a description, categories, labels and an icon. The icon comes from the type's
 * ToolboxBitmapAttribute and is converted into a WPF BitmapImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Module.Locator;

namespace NORRIRA.Domain.ServiceControl
{
    /// <summary>
    /// Represents an entry in the activity manager
    /// </summary>
    public abstract class ActivityManagerItem
    {
        private Identity identity;
        private Label label;

        public Identity Identity
        {
            get { return identity; }
            // Identity and Label are set only by the constructor, so they stay fixed for the
            // item's lifetime.
            private set { identity = value; }
        }

        public Label Label
        {
            get { return label; }
            private set { label = value; }
        }

        protected ActivityManagerItem(Label label, Identity identity)
        {
            Label = label;
            Identity = identity;
        }

        public override string ToString()
        {
            // The display text is the label's text.
            return Label.ToString();
        }
    }

    /// <summary>
    /// Represents an entry in the activity manager that carries a set of activity filters
    /// </summary>
    public partial class FilteredItem : ActivityManagerItem
    {
        private readonly List<ActivityFilter> filters;

        public IEnumerable<ActivityFilter> Filters { get { return filters; } }

        /// <summary>
        /// Replaces the contents of the existing list rather than the list itself, so any
        /// enumerable already returned by Filters sees the new filters.
        /// </summary>
        internal void SetFilter(IEnumerable<ActivityFilter> newFilter)
        {
            filters.Clear();
            filters.AddRange(newFilter);
        }
    }

    /// <summary>
    /// Categories of activities to be displayed in the toolbox categories
    /// panel
    /// </summary>
    public class ActivityCategory : FilteredItem
    {
        /// <summary>
        /// Passes the category name and filters to the FilteredItem base.
        /// </summary>
        public ActivityCategory(string categoryName, IEnumerable<ActivityFilter> filters)
            : base(categoryName, filters)
        { }
    }

    /// <summary>
    /// Represents a activity in the activity manager with a label corresponding to its
    /// display name, a category and a description
    /// </summary>
    public abstract class ActivityItem : FilteredItem
    {
        private readonly List<ActivityCategory> categories;
        private readonly List<ActivityItemLabel> labels;

        private Type activityType;

        private string description;
        private BitmapImage icon;

        public Type ActivityType
        {
            get { return activityType; }
            private set { activityType = value; }
        }

        public string Description
        {
            get { return description; }
            private set { description = value; }
        }

        public BitmapImage Icon
        {
            get { return icon; }
            protected set { icon = value; }
        }

        public IEnumerable<ActivityCategory> Categories
        {
            get { return categories; }
        }

        public IEnumerable<ActivityItemLabel> Labels
        {
            get { return labels; }
        }

        /// <summary>
        /// Asks the toolbox service for a toolbox item for ActivityType; derived classes may
        /// override this.
        /// </summary>
        public virtual System.Drawing.Design.ToolboxItem CreateToolboxItem()
        {
            return ToolboxService.GetToolboxItem(ActivityType);
        }

        protected ActivityItem(string name, string description, Type activityType,
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<ActivityItemLabel> labels)
            : base(name, filters)
        {
            // Both lists must exist before the AddRange calls below.
            this.categories = new List<ActivityCategory>();
            this.labels = new List<ActivityItemLabel>();

            ActivityType = activityType;
            Description = description;

            this.categories.AddRange(categories);
            this.labels.AddRange(labels);

            // LoadIcon reads ActivityType, so it must run after ActivityType is assigned above.
            Icon = LoadIcon();
        }

        private BitmapImage LoadIcon()
        {
            BitmapImage icon = null;
            
            // During construction the icon field is still null, so this branch runs; an icon
            // already set would make LoadIcon return null.
            if (Icon == null)
            {
                Type type = ActivityType;
                // A null activity type falls back to the toolbox bitmap declared for Component.
                if (type == null) type = typeof(System.ComponentModel.Component);
                System.Drawing.ToolboxBitmapAttribute toolboxBitmapAttribute =
                    (System.Drawing.ToolboxBitmapAttribute)TypeDescriptor.GetAttributes(type)[typeof(System.Drawing.ToolboxBitmapAttribute)];

                // Types without a ToolboxBitmapAttribute get no icon, and Icon stays null.
                if (toolboxBitmapAttribute != null)
                {
                    System.Drawing.Image image = toolboxBitmapAttribute.GetImage(type, false);
                    icon = new BitmapImage();
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The GDI+ image is written as PNG into memory, and the stream is rewound
                        // so the bitmap decodes it from the start.
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        ms.Position = 0;

                        icon.BeginInit();
                        // OnLoad makes EndInit read the whole stream at once, so the bitmap stays
                        // usable after the using block disposes the stream.
                        icon.CacheOption = BitmapCacheOption.OnLoad;
                        icon.StreamSource = ms;
                        icon.EndInit();
                    }
                }
            }
            return icon;
        }
    }
}
