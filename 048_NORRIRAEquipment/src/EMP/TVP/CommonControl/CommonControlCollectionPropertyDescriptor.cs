using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing.Design;
using System.Resources;
using System.Globalization;
using NORRIRA.Core.Diagnostics;
using NORRIRA.Core.Trace;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// Implements the property descriptor of a common control collection class
    /// </summary>
    [CLSCompliant(false)]
    public partial class CommonControlCollectionPropertyDescriptor : PropertyDescriptor
    {
        private CommonControlSettingsBaseCollection m_collection;
        private int m_index;

        private ResourceManager m_resourceManager;
        private CultureInfo m_currentCulture;

        /// <summary>
        /// Constructor for the CommonControlCollectionPropertyDescriptor class
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="index">The index.</param>
        /// <param name="resourceSource">The resource source.</param>
        public CommonControlCollectionPropertyDescriptor(CommonControlSettingsBaseCollection collection, int index, Type resourceSource)
            : this(collection, index, resourceSource, null)
        {
            
        }


        /// <summary>
        /// Returns the collection
        /// </summary>
        public override Type ComponentType
        {
            get { return m_collection.GetType(); }
        }

        /// <summary>
        /// Returns the type converter
        /// </summary>
        public override TypeConverter Converter
        {
            get { return new ExpandableObjectConverter(); }
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public override string DisplayName
        {
            get
            {
                CommonControlSettingsBase commonControlSetting = m_collection[m_index];

                int index = commonControlSetting.GetClassName().LastIndexOf(".", StringComparison.Ordinal) + 1;

                StringBuilder classNameBuilder = new StringBuilder();

                if (index < commonControlSetting.GetClassName().Length)
                {
                    classNameBuilder.Append(commonControlSetting.GetClassName().Substring(index));
                    classNameBuilder.Append("ClassName");
                }
                

                StringBuilder displayNameBuilder = new StringBuilder();

                displayNameBuilder.Append(GetLocalizedString(classNameBuilder.ToString()));

               
                if (commonControlSetting.DefaultOrModified != DefaultSetting.AllDefault)
                {
                    displayNameBuilder.Append(" (*)");
                }

                return displayNameBuilder.ToString();
            }
        }


        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get
            {
                CommonControlSettingsBase commonControlSetting = m_collection[m_index];

                int index = commonControlSetting.GetClassName().LastIndexOf(".", StringComparison.Ordinal) + 1;

                StringBuilder descriptionBuilder = new StringBuilder();

                if (index < commonControlSetting.GetClassName().Length)
                {
                    descriptionBuilder.Append(commonControlSetting.GetClassName().Substring(index));
                    descriptionBuilder.Append("Description");
                }
                
                return GetLocalizedString(descriptionBuilder.ToString());
            }
        }

        /// <summary>
        /// Returns readonly
        /// </summary>
        public override bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Retunrs the name
        /// </summary>
        public override string Name
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "Setting {0}", m_index);
            }
        }

        /// <summary>
        /// Returns the property type
        /// </summary>
        public override Type PropertyType
        {
            get { return  m_collection[m_index].GetType(); }
        }

        /// <summary>
        /// Returns true
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>True</returns>
        public override bool CanResetValue(object component)
        {
            return true;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>The collection object at the desired index position.</returns>
        public override object GetValue(object component)
        {
            return m_collection[m_index];
        }

        /// <summary>
        /// Resets the value
        /// </summary>
        /// <param name="component">The component.</param>
        public override void ResetValue(object component)
        {

        }

        /// <summary>
        /// Returns true.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>True.</returns>
        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <param name="value">The value.</param>
        public override void SetValue(object component, object value)
        {
            m_collection[m_index] = value as CommonControlSettingsBase;
        }


        /// <summary>
        /// Gets the localized string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The localized string, or the value itself when none is found.</returns>
        protected string GetLocalizedString(string value)
        {
            string localized = m_resourceManager.GetString(value);

            if (string.IsNullOrEmpty(localized))
            {
                localized = Properties.Resources.ResourceManager.GetString(value, m_currentCulture);
            }

            if (string.IsNullOrEmpty(localized))
            {
                Tracer.Write(TraceCategory.Failures, NORRIRA.Core.Trace.TraceEventType.Error, "Failed looking for a localized name - {0}", value);
                localized = value;
            }

            return localized;
        }
    }
}
