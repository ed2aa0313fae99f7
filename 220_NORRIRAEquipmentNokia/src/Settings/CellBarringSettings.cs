using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Equipment.Nokia.Properties;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Nokia.Settings
{
    /// <summary>
    /// CellBarringSettings
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CellBarringSettings : EquipmentSettings
    {
        #region Constructors

        public CellBarringSettings()
        {
        }

        public CellBarringSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            
        }

        #endregion Constructors


        #region Overrides

        public override string ToString()
        {
            return string.Empty;
        }

        #endregion Overrides

        #region PropertySetting
        /// <summary>
        /// Gets or sets the cell barring.
        /// </summary>
        /// <value>The cell barring.</value>
        [LocalizedCategory("CellBarringControl", typeof(Properties.Resources))]
        [LocalizedDescription("CellBarringDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("CellBarring", typeof(Properties.Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public CellBarring CellBarring
        {
            get
            {
                return (CellBarring)this["CellBarring"];
            }
            set
            {
                this["CellBarring"] = value;
            }
        }        

        #endregion

        #region ISerializable Members

        /// <summary>
        /// This constructor is called during deserialization to reconstitute the object graph transmitted over a stream.
        /// </summary>
        /// <param name="info">The place from where the object data is retrieved while deserialization</param>
        /// <param name="context">The context where the deserialization has to happen.</param>
        protected CellBarringSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion ISerializable Members
    }
}
