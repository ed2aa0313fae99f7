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

        static NokiaInternalReport()
        {
            m_vendorHeader = new byte[] { 255, 255, 255 };
            return;
        }
        #endregion
    }
}
