/*
 * Wraps a single PttStartCause that is set at construction and read-only afterwards, and bases
 * ToString, GetHashCode and CompareTo on it. Clone passes this instance to a constructor that
 * takes a PttStartInformation.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public partial class PttStartInformation : ICloneable<PttStartInformation>, IComparable<PttStartInformation>
    {
        private PttStartCause m_cause;

        public PttStartInformation(PttStartCause cause)
        {
            Cause = cause;
        }

        public PttStartInformation Clone()
        {
            return new PttStartInformation(this);
        }

        public PttStartCause Cause
        {
            get
            {
                return m_cause;
            }
            private set
            {
                m_cause = value;
            }
        }

        /// <summary>
        /// Matches three known causes by name.
        /// </summary>
        public override string ToString()
        {
            if (Cause == PttStartCause.Unknown)
            {
                return "Undefined";
            }
            else if (Cause == PttStartCause.Alert)
            {
                return "Alert Notification";
            }
            else if (Cause == PttStartCause.AnswerCall)
            {
                return "Answer Call";
            }

            // Any cause other than Unknown, Alert and AnswerCall, including values outside the
            // named ones, falls through to "Request Floor".
            return "Request Floor";
        }

        public override bool Equals(object obj)
        {
            VoipStartInformation result = obj as VoipStartInformation;
            if (result == null)
                return false;

            return Cause.Equals(result.Cause);
        }

        public override int GetHashCode()
        {
            return Cause.GetHashCode();
        }

        public int CompareTo(PttStartInformation other)
        {
            // Only 0 or -1 is returned, so this reports a match or a mismatch rather than an
            // order. A null other gives -1, because Equals returns false when the cast yields
            // null.
            return !Equals(other) ? -1 : 0;
        }
    }
}
