/*
 * Supplies component-model category and description attributes whose text is looked up by resource
 * name instead of being written literally. Both build a ResourceManager from the resource type
 * passed to their constructors and start with the current UI culture, which callers may replace
 * through Culture. The category attribute tries several lookups in turn and throws when all of
 * them come back empty. The description attribute returns whatever its single lookup yields.
 */
namespace NORRIRA.Configuration
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;
    using NORRIRA.Configuration.Properties;

    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly ResourceManager resourceManager;
        private CultureInfo currentCulture;

        /// <summary>
        /// These constants are resource names, not display text; passing one as resourceName lets
        /// GetLocalizedString resolve it to the localized category name.
        /// </summary>
        public const string GeneralCategory = @"StringGeneralCategory";

        public const string MiscCategory = @"StringMiscCategory";

        public const string AdvancedCategory = @"StringAdvancedCategory";

        public const string OptionalCategory = @"StringOptionalCategory";

        public const string ContextCategory = @"StringContextCategory";

        /// <summary>
        /// base(resourceName) keeps the raw name as the category, and CategoryAttribute later
        /// passes that name to GetLocalizedString when the category is read.
        /// </summary>
        public LocalizedCategoryAttribute(string resourceName, Type resourceClass) : base(resourceName)
        {
            currentCulture = CultureInfo.CurrentUICulture;
            resourceManager = new ResourceManager(resourceClass);
        }

        public CultureInfo Culture
        {
            get
            {
                return currentCulture;
            }
            set
            {
                currentCulture = value;
            }
        }

        /// <param name="value">The value of the category's name in the localized
        /// resource file</param>
        /// <returns>
        /// The localized value. See also the resx file
        /// </returns>
        protected override string GetLocalizedString(string value)
        {
            // The first lookup uses the supplied resource class with the thread's UI culture, not
            // currentCulture; only the library fallback below honours Culture.
            string description = resourceManager.GetString(value);

            // Fall back to this library's own resources.
            if (string.IsNullOrEmpty(description))
            {
                description = Resources.ResourceManager.GetString(value, currentCulture);
            }

            if (string.IsNullOrEmpty(description))
            {
                // The last resort is the base CategoryAttribute's own lookup; if this is also null
                // or empty, the missing name is reported through the exception below.
                description = base.GetLocalizedString(value);
            }

            if (string.IsNullOrEmpty(description))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Resources.StringMissingResource, value));
            }
            return description;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly ResourceManager resourceManager;
        private readonly string resourceName;
        private CultureInfo currentCulture;

        public LocalizedDescriptionAttribute(string resourceName, Type resourceClass)
        {
            this.resourceName = string.Empty;
            currentCulture = CultureInfo.CurrentUICulture;
            this.resourceName = resourceName;
            
            resourceManager = new ResourceManager(resourceClass);
        }

        /// <summary>
        /// The lookup runs on every read, so a later change to Culture affects the next value; an
        /// unknown name gives whatever GetString returns instead of an exception.
        /// </summary>
        public override string Description
        {
            get
            {
                return resourceManager.GetString(resourceName, currentCulture);
            }
        }

        public CultureInfo Culture
        {
            get
            {
                return currentCulture;
            }
            set
            {
                currentCulture = value;
            }
        }
    }
}
