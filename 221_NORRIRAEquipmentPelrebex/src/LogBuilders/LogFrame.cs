/*
 * Defines the one-byte headers that mark a log frame as a request, a response or internal, and a
 * helper that builds frame data by putting a header in front of a body.
 */
namespace NORRIRA.Equipment.Pelrebex.LogBuilders
{
    using System;
    using DataModel;
    using NORRIRA.Core;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    public partial class LogFrame : DataFrame
    {
        [
            SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Will not perform optimally, performance not a concern."),
            SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate", Justification = "Don't want this to be a constant, so that it can be changed easily in the future."),
            SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "We can't change DataFrame since it is in a shared utility dll."),
        ]
        internal static byte[] RequestReportHeader;
        internal static byte[] ResponseReportHeader;
        internal static byte[] InternalReportHeader;

        /// <summary>
        /// The headers are assigned once, when the type is first used, and LogBuilder reads
        /// ResponseReportHeader from here.
        /// </summary>
        static LogFrame()
        {
            LogFrame.RequestReportHeader = new byte[] { 0x1 };
            LogFrame.ResponseReportHeader = new byte[] { 0x0 };
            LogFrame.InternalReportHeader = new byte[] { 0x2 };
        }

        /// <summary>
        /// The result holds the header first and then the body, so header { 0x0 } with a three-byte
        /// body gives four bytes starting with 0x0.
        /// </summary>
        private static Data BuildLogFrameData(byte[] header, Data body)
        {
            Data data = new Data(header);
            data.AddData(body);

            return data;
        }
    }
}
