using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Hybrid.LG.Qualcomm.Additions
{
    /// <summary>
    /// Combines the log code additions of the LG and the Qualcomm parts.
    /// </summary>
    [Serializable]
    class LogCodeAddition: ILogCode
    {
        #region fields

        private ILogCode _lg;
        private ILogCode _qualcomm;

        #endregion

        #region properties

        /// <summary>
        /// Gets all the LogCode items in this addition.
        /// </summary>
        public IEnumerable<LogCodeItem> AllLogCodeItems
        {
            get { return LG.AllLogCodeItems.Concat(Qualcomm.AllLogCodeItems).ToList(); }
        }

        #endregion

        #region methods

        /// <summary>
        /// Cancel the setting
        /// </summary>
        public void Cancel()
        {
            LG.Cancel();
            Qualcomm.Cancel();
        }

        /// <summary>
        /// Commit the setting
        /// </summary>
        public void Commit()
        {
            LG.Commit();
            Qualcomm.Commit();
        }

        /// <summary>
        /// To get the client chipset logcode
        /// </summary>
        public bool GetLogCode(TechnologyDescriptor chipset, uint logCode)
        {
            if (chipset != null)
            {
                if (chipset == Lte.TechnologyDescriptor)
                    return LG.GetLogCode(chipset, logCode);
            }
            return Qualcomm.GetLogCode(chipset, logCode);
        }

        /// <summary>
        /// To set the logcode
        /// </summary>
        public void SetLogCode(TechnologyDescriptor chipset, uint logCode, bool enable)
        {
            if (chipset != null && chipset == Lte.TechnologyDescriptor)
            {
                LG.SetLogCode(chipset, logCode, enable);
                return;
            }

            Qualcomm.SetLogCode(chipset, logCode, enable);
        }

        /// <summary>
        /// Indicate if it has the specified log code
        /// </summary>
        public bool HasLogCode(TechnologyDescriptor chipset, uint logCode)
        {
            if (chipset != null && chipset == Lte.TechnologyDescriptor)
            {
                return LG.HasLogCode(chipset, logCode);
            }

            return Qualcomm.HasLogCode(chipset, logCode);
        }

        #endregion

        #region constructors

        public LogCodeAddition(ILogCode lg, ILogCode qualcomm)
        {
            LG = lg;
            Qualcomm = qualcomm;
        }

        #endregion

        internal ILogCode LG { get { return _lg; } set { _lg = value; } }
        internal ILogCode Qualcomm { get { return _qualcomm; } set { _qualcomm = value; } }

        public Name Name { get { return new Name("MessageLogCode"); } }
    }
}
