/*
 * Base class for a boolean log switch: the constructor passes the enabled flag and code to the
 * base, and LogCode casts the inherited Id back.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.LG.Settings
{
    [Serializable]
    public abstract class LogItemBase : BoolToEnumPropertyItem
    {
        [XmlIgnore]
        public LogCode LogCode
        {
            get { return (LogCode)Id; }
        }

        protected LogItemBase(Boolean enabled, LogCode logCode)
            : base(enabled, logCode)
        {

        }
    }
}
