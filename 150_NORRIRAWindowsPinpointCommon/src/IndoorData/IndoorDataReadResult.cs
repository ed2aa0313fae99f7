/*
 * Pairs the indoor data that was read with its ReadResult and keeps both non-null: the constructor
 * and both setters throw ArgumentNullException on null.
 */
using System;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public class IndoorDataReadResult
    {
        private ReadResult readResult;
        private IndoorData indoorData;

        public IndoorDataReadResult(IndoorData indoorData, ReadResult readResult)
        {
            if (indoorData == null || readResult == null)
            {
                // Only one name is reported; if both arguments are null, indoorData is named
                // because it is checked first.
                string whatWasNull = indoorData == null ? "indoorData" : "readResult";
                throw new ArgumentNullException(whatWasNull);
            }

            // These assignments go through the setters, whose null checks are already met at this
            // point.
            IndoorData = indoorData;
            ReadResult = readResult;
        }

        public ReadResult ReadResult
        {
            get
            {
                return readResult;
            }
            set
            {
                if (value == null)
                {
                    // The setters report the parameter name "value", while the constructor names
                    // its own argument.
                    throw new ArgumentNullException("value", "ReadResult can't be set to null");
                }
                readResult = value;
            }
        }

        public IndoorData IndoorData 
        {
            get
            {
                return indoorData;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "IndoorData can't be set to null");
                }
                indoorData = value;
            }
        }
    }
}
