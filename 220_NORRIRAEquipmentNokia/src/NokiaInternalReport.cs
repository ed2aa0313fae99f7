/*
 * Wraps a frame in a new data frame that starts with a fixed three-byte vendor header. The static
 * constructor sets that header before any instance is built. size() adds the report's size to the
 * header length and gives the header alone for a null report. The constructor writes the header
 * and then, when the report is a non-empty DataFrame, its bytes.
 */
using System;

using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Nokia
{
    [Serializable]
    public class NokiaInternalReport : DataFrame
    {
        #region Utils
        static byte[] m_vendorHeader;
        #endregion

        #region Methods
        static int size(NORRIRA.DataModel.Frame report)
        {
            int size = 0;
            size += m_vendorHeader.Length;
            if (report != null)
            {
                size += report.Size;
            }

            return size;
        }
        #endregion

        #region Constructors
        // Written from size() and the vendor header (the constructor stood nowhere): the header, then the report's bytes.
        public NokiaInternalReport(NORRIRA.DataModel.Frame report)
            : base(size(report))
        {
            // Fields are added in order, so the header takes the first bytes and the report's
            // bytes follow it.
            ByteArrayField header = new ByteArrayField(m_vendorHeader.Length, this);
            header.Value = m_vendorHeader;
            DataFrame reportFrame = report as DataFrame;
            if (reportFrame != null && reportFrame.Length > 0)
            {
                new ByteArrayField(reportFrame.Length, this).Value = reportFrame.Data.ToArray();
            }
        }


        static NokiaInternalReport()
        {
            m_vendorHeader = new byte[] { 255, 255, 255 };
            return;
        }
        #endregion
    }
}
