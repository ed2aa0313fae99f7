using System;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;
using System.Text;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Filtered enum.
    /// </summary>
    [Serializable()]
    public class FilteredEnum
    {
        #region Fields

        /// <summary>
        /// Values not applicable.
        /// </summary>
        Enum[] m_na = null;

        /// <summary>
        /// Current value.
        /// </summary>
        private Enum m_value;

        /// <summary>
        /// Filter value.
        /// </summary>
        private Enum m_filter;

        #endregion // Fields

        #region Properties

        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        public Enum Value
        {
            get
            {
                return m_value;
            }

            set
            {
                m_value = value;
            }
        }

        /// <summary>
        /// Gets or sets filter value.
        /// </summary>
        public Enum Filter
        {
            get
            {
                return m_filter;
            }

            set
            {
                m_filter = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilteredEnum"/> class.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="filter">Filter.</param>
        public FilteredEnum(Enum value, Enum filter)
        {
            this.Value = value;
            this.Filter = filter;
        }

        /// <summary>
        /// Set values not applicable.
        /// </summary>
        /// <param name="na">Values.</param>
        public void SetValuesNotApplicable(Enum[] na)
        {
            m_na = na;
        }

        /// <summary>
        /// Get values not applicable.
        /// </summary>
        public Enum[] GetValuesNotApplicable()
        {
            return m_na;
        }

        #endregion // Properties

        /// <summary>
        /// Returns the descriptions of the current value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.Value != null)
            {
                Type enumType = this.Value.GetType();
                string[] flags = this.Value.ToString().Split(new char[] { ',' });
                for (int i = 0; i < flags.Length; i++)
                {
                    string flag = flags[i];
                    FieldInfo field = enumType.GetField(Enum.GetName(enumType, Enum.Parse(enumType, flag)));
                    DescriptionAttribute prp = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    if (prp != null)
                    {
                        sb.Append(prp.Description);
                    }
                    else
                    {
                        sb.Append(flag);
                    }
                }
            }
            return sb.ToString();
        }
    }
}
