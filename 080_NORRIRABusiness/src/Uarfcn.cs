/*
 * Wraps an optional channel number that is stored only when it lies between 0 and 16383. Otherwise
 * the instance is invalid: it hashes to -1 and compares equal to other invalid instances and below
 * every valid one.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("UARFCN = {ToString()}")]
    public sealed class Uarfcn : BusinessEntity<Uarfcn>, ICloneable<Uarfcn>
    {
        private const short MinChannelNumber = 0, MaxChannelNumber = 16383;

        private readonly short? uarfcn;
        private static readonly Uarfcn InvalidUarfcnObject;

        public Uarfcn Clone()
        {
            return new Uarfcn(this);
        }

        /// <summary>
        /// An out-of-range number such as -1 leaves the field null, so the result is an invalid
        /// instance rather than an exception.
        /// </summary>
        public Uarfcn(short uarfcn)
        {
            if (IsWithinRange(uarfcn))
                this.uarfcn = uarfcn;
        }

        public short? ToInt16()
        {
            return uarfcn;
        }

        public bool IsValid
        {
            get
            {
                return uarfcn.HasValue;
            }
        }

        public static Uarfcn MinValue
        {
            get { return new Uarfcn(0); }
        }

        public static Uarfcn MaxValue
        {
            get { return new Uarfcn(16383); }
        }

        public static Uarfcn InvalidValue
        {
            get { return InvalidUarfcnObject; }
        }

        public override int GetHashCode()
        {
            // All invalid instances share the hash -1, while valid ones use the number's own hash.
            return IsValid ? uarfcn.GetHashCode() : -1;
        }

        public override string ToString()
        {
            return uarfcn.ToString();
        }

        /// <summary>
        /// Invalid sorts first. For example, invalid against 5 gives -1, two invalid instances give
        /// 0, and 5 against 3 gives a positive value.
        /// </summary>
        protected override int OnCompareTo(Uarfcn other)
        {
            if (other == null)
                return 1;

            if (this.uarfcn == null)
            {
                if (other.uarfcn == null) return 0;
                return -1;
            }
            if (other.uarfcn == null)
                return 1;

            // not require further checks since no nulls at this point
            return this.uarfcn.Value.CompareTo(other.uarfcn.Value);
        }

        // constructors

        private Uarfcn()
        { }

        private Uarfcn(Uarfcn source)
        {
            // Copies the nullable field as it is, so cloning an invalid instance yields another
            // invalid one.
            if (source == null)
                throw new ArgumentNullException("source");

            this.uarfcn = source.uarfcn;
        }

        private static bool IsWithinRange(short uarfcn)
        {
            return uarfcn >= MinChannelNumber && uarfcn <= MaxChannelNumber;
        }

        // static constructors

        static Uarfcn()
        {
            // Built without a number, so this instance is invalid; every read of InvalidValue
            // hands out this same object.
            InvalidUarfcnObject = new Uarfcn();
        }
    }
}
