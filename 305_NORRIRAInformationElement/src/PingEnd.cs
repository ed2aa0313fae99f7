/*
 * Holds the result of a ping service run. The end event wraps ping result information and exposes
 * its maximum, minimum and average delays and its success and failed counts as exported
 * properties. The descriptor is a singleton built in a static constructor. ToString builds a
 * multi-line report from those properties and writes nothing unless the event is in context.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(114741),
     MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class PingEndDescriptor : ServiceEndDescriptor
    {       
        private static readonly PingEndDescriptor OnlyInstance;
        public static PingEndDescriptor Instance { get { return OnlyInstance; } }

        static PingEndDescriptor()
        {
            OnlyInstance = new PingEndDescriptor();
        }        
    }

    public sealed partial class PingEnd : ServiceEnd<PingEnd, PingResultInformation>
    {        
        #region Properties caculated from Result
        /// <summary>
        /// Each property reads through Value.Value to reach the PingResultInformation fields, and
        /// it does so again on every access because nothing is stored on the event.
        /// </summary>
        [ExportedProperty]
        public Duration MaxDelay 
        { 
            get 
            {
                return Value.Value.MaxDelay;
            } 
        }

        [ExportedProperty]
        public Duration MinDelay 
        { 
            get 
            {
                return Value.Value.MinDelay;
            } 
        }

        [ExportedProperty]
        public Duration AverageDelay 
        { 
            get 
            { 
                return Value.Value.AverageDelay; 
            } 
        }

        [ExportedProperty]
        public Int32 SuccessCount 
        { 
            get 
            { 
                return Value.Value.SuccessCount; 
            } 
        }

        [ExportedProperty]
        public Int32 FailedCount 
        { 
            get 
            { 
                return Value.Value.FailedCount; 
            } 
        }
        #endregion

        #region Object overrides
        public override String ToString() 
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Outside a context, the method returns an empty string.
            if (this.InContext)
            {
                // Each delay line is written only when that Duration is valid, so an invalid delay
                // leaves its line out. The maximum delay is labelled plain Time.
                if (MaxDelay.IsValid)
                {
                    stringBuilder.Append(" <Time>: ");
                    stringBuilder.AppendLine(MaxDelay.ToString(Unit.Millisecond, 1) + " ms");
                }
                if (MinDelay.IsValid)
                {
                    stringBuilder.Append(" <Min Time>: ");
                    stringBuilder.AppendLine(MinDelay.ToString(Unit.Millisecond, 1) + " ms");                    
                }
                if (AverageDelay.IsValid)
                {
                    stringBuilder.Append(" <Avarage Time>: ");
                    stringBuilder.AppendLine(AverageDelay.ToString(Unit.Millisecond, 1) + " ms");
                }
                // In context, the counts are always written, and they use the invariant culture so
                // the digits do not vary by locale.
                stringBuilder.Append(" <Successful Count>: ");
                stringBuilder.AppendLine(SuccessCount.ToString(System.Globalization.CultureInfo.InvariantCulture));

                stringBuilder.Append(" <Failed Count>: ");
                stringBuilder.AppendLine(FailedCount.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            // In context, every line begins with a space and ends with the newline from
            // AppendLine, so the result ends with a line break.
            return stringBuilder.ToString();
        }
        #endregion
    }    
}
