/*
 * Lets a workflow activity be edited through the property grid and checked by the validation
 * framework. ActivityWrapper answers each ICustomTypeDescriptor query with TypeDescriptor's
 * reflected metadata for the wrapper itself, so the grid sees the wrapper's own properties, and
 * Enabled is forwarded to the stored activity. The generic subclass gives derived wrappers the
 * activity typed as TActivity. Validate and CreateSite are empty hooks for derived wrappers to
 * override.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Properties;

    public abstract class ActivityWrapper : ICustomTypeDescriptor, IValidate, ICreateSiteActivity
    {
        /// <summary>
        /// Set once by the constructor; Enabled reads and writes through it, so it must be non-null
        /// for Enabled to work.
        /// </summary>
        private Activity activity;

        #region ICustomTypeDescriptor Members

        public AttributeCollection GetAttributes()
        {
            // Passing true as noCustomTypeDesc makes TypeDescriptor read reflected metadata
            // instead of calling back into this ICustomTypeDescriptor implementation, which would
            // recurse; every member in this region does the same.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Null means no filter, so the parameterless GetProperties yields every reflected
            // property, while a non-null array keeps only properties matching those attributes.
            if (attributes != null)
            {
                var prop = TypeDescriptor.GetProperties(this, attributes, true);
                return prop;
            }

            var prop2 = TypeDescriptor.GetProperties(this, true);
            return prop2;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        /// <summary>
        /// Descriptors come from the wrapper's own type, so the wrapper owns them; an override that
        /// adds descriptors of another object must return that object for them.
        /// </summary>
        public virtual object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion

        #region IValidate Members

        /// <summary>
        /// Returns an empty, valid result for any rule set until a derived wrapper overrides it.
        /// </summary>
        public virtual ValidationResults Validate(string ruleSet)
        {
            var r = new ValidationResults();
            return r;
        }

        public ValidationResults Validate()
        {
            return this.Validate(string.Empty);
        }

        #endregion

        public virtual void CreateSite(IServiceProvider provider)
        {
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        public bool Enabled
        {
            get
            {
                return this.activity.Enabled;
            }
            set
            {
                this.activity.Enabled = value;
            }
        }

        protected ActivityWrapper(Activity activity)
        {
            this.Activity = activity;
        }

        protected Activity Activity
        {
            get
            {
                return activity;
            }
            private set
            {
                activity = value;
            }
        }
    }

    public abstract class ActivityWrapper<TActivity> : ActivityWrapper
        where TActivity : Activity
    {
        protected ActivityWrapper(TActivity activity)
            : base(activity)
        {
        }

        /// <summary>
        /// Gives derived wrappers a typed view of the base property; the as cast returns the stored
        /// instance because the only constructor accepts a TActivity.
        /// </summary>
        protected TActivity Activity
        {
            get { return base.Activity as TActivity; }
        }
    }
}
