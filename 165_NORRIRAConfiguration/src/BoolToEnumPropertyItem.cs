using System;
using System.Configuration;
using System.Xml.Serialization;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Provides functionality for a setting for a client application that is represented
    /// by a boolean value and is identified by an enum value.
    /// </summary>
    [Serializable]    
    [SettingsSerializeAs(SettingsSerializeAs.String)]    
    public abstract class BoolToEnumPropertyItem
    {
        #region Enums

        /// <summary>
        /// Provides the valid values for the id of this instance. This is the default id for this type.
        /// </summary>
        private enum PropertyItemId
        {
            /// <summary>
            /// Undefined enum value. 
            /// </summary>
            Undefined
        }

        #endregion Enums

        #region Fields

        private bool enabled;
        [XmlIgnore]
        private Enum id;
        #endregion Fields

        #region Constructors

        protected BoolToEnumPropertyItem()
            : this(false, PropertyItemId.Undefined)
        {
        }

        protected BoolToEnumPropertyItem(bool enabled)
            : this(enabled, PropertyItemId.Undefined)
        {
        }

        protected BoolToEnumPropertyItem(Enum id)
            : this(false, id)
        {
        }

        protected BoolToEnumPropertyItem(bool enabled, 
            Enum id)
        {
            this.enabled = enabled;
            this.id = id;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets a bool value indicating whether this instance is enabled.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        [XmlIgnore]
        public Enum Id
        {
            get { return id; }
            set { id = value; }
        }

        #endregion Properties 

        #region Methods

        /// <summary>
        /// Returns the default single line localized string representation of this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Enabled ? NORRIRA.Configuration.Properties.Resources.StringYesDescription 
                : NORRIRA.Configuration.Properties.Resources.StringNoDescription;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> instance is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> instance to check for equality.</param>
        /// <returns>
        /// True if the specified <see cref="object"/> instance is equal to this instance, and false otherwise.
        /// </returns>
        public override bool Equals(object obj)
        {
            var result = false;
            var item = obj as BoolToEnumPropertyItem;

            if (item != null)
            {
                result = Enabled.Equals(item.Enabled) && Id.Equals(item.Id);
            }

            return result;
        }

        /// <summary>
        /// Override of the default implementation, returns a hash code for this instance that is the bitwise exclusive OR of the
        /// hash code of the members of this instance.
        /// </summary>
        /// <returns>A <c>System.Int32</c> value that is the hash code for this <c>BoolToEnumPropertyItem</c> instance.</returns>
        public override int GetHashCode()
        {
            return Id.GetHashCode() ^ 
                Enabled.GetHashCode();
        }

        #endregion Methods
    }
}
