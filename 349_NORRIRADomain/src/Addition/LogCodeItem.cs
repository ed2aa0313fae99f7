/*
 * Represents a named log code tied to a chipset technology descriptor, with an enabled flag. The
 * values are set once in the constructor, the type is marked serializable, and an item displays as
 * its name.
 */
using System;
using NORRIRA.Business;

namespace NORRIRA.Domain.Addition
{
    [Serializable]
    public class LogCodeItem
    {
        private string name;
        private TechnologyDescriptor chipset;
        private uint logCode;
        private bool enabled;

        /// <summary>
        /// Marked not CLS-compliant because it exposes a uint, which some .NET languages cannot
        /// consume.
        /// </summary>
        [CLSCompliant(false)]
        public LogCodeItem(string name, TechnologyDescriptor chipset, uint logCode, bool enabled)
        {
            this.Name = name;
            this.Chipset = chipset;
            this.LogCode = logCode;
            this.Enabled = enabled;
        }

        public string Name
        {
            get { return name; }
            private set
            {
                name = value;
            }
        }

        public TechnologyDescriptor Chipset
        {
            get { return chipset; }
            private set
            {
                chipset = value;
            }
        }

        [CLSCompliant(false)]
        public uint LogCode
        {
            get { return logCode; }
            private set
            {
                logCode = value;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            private set
            {
                enabled = value;
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // Returns Name directly, so an item built with a null name yields null.
            return this.Name;
        }
    }
}
