using System;
using System.Security;
using Microsoft.Win32;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This class handles the diagnosis of the visual effects setting:
    /// Windows should be adjusted for best performance.
    /// </summary>
    internal class PerformanceDiagnostics : IDiagnostics
    {
        /// <summary>
        /// VisualFXSetting value of "Adjust for best performance".
        /// </summary>
        private const int BestPerformance = 2;

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceDiagnostics"/> class.
        /// </summary>
        public PerformanceDiagnostics()
        {
            this.Status = StatusType.NotRun;
            this.Name = Properties.Resources.Performance;
            this.Description = Properties.Resources.PerformanceDescription;
            this.Severity = SeverityType.None;
            this.CanFix = true;
            this.Category = CategoryType.Registry;
            this.StatusText = Properties.Resources.DefaultStatus;
            this.DescriptionAdditional =
                Properties.Resources.DescriptionAdditionalGeneric;
            this.FixHowTo = Properties.Resources.FixHowToGeneric;
            this.CanRestore = false;
            this.NeedsReboot = false;
        }

        #region IDiagnostics Members

        /// <summary>
        /// Interface Method
        /// 
        /// Detect the problems
        /// </summary>
        /// <returns>
        ///     bool - OK or not
        /// </returns>
        public bool Detect()
        {
            bool bFlag = true;
            bool bSecure = false;

            try
            {
                // navigate into the user's visual effects settings
                RegistryKey regValue =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                        "Software").OpenSubKey("Microsoft").OpenSubKey(
                            "Windows").OpenSubKey(
                                "CurrentVersion").OpenSubKey(
                                    "Explorer").OpenSubKey("VisualEffects");
                int nKeyValue = (Int32)(regValue.GetValue("VisualFXSetting"));
                if (BestPerformance == nKeyValue)
                {
                    bFlag = false;
                }
            }
            catch (NullReferenceException)
            {
                bFlag = true;
            }
            catch (SecurityException)
            {
                bSecure = true;
            }

            if ((true == bFlag) && (false == bSecure))
            {
                this.StatusText = Properties.Resources.PerformanceFail;
                this.Status = StatusType.NotOk;
            }
            else if (false == bSecure)
            {
                this.StatusText = Properties.Resources.PerformanceOk;
                this.Status = StatusType.Ok;
            }
            return (true);
        }

        /// <summary>
        /// Interface Method
        /// 
        /// Fix the problems
        /// </summary>
        /// <returns>bool</returns>
        public bool Fix()
        {
            return false;
        }

        /// <summary>
        /// Interface Method
        /// 
        /// Restore the changes done during the Fix() call.
        /// </summary>
        /// <returns>bool</returns>
        public bool Restore()
        {
            return false;
        }

        /// <summary>
        /// Interface Method
        /// 
        /// Gets the status report
        /// </summary>
        /// <returns>string</returns>
        public string Report()
        {
            return (this.StatusText);
        }

        #endregion

        #region IDiagnostics Members

        public StatusType Status { get; private set; }

        public string StatusText { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public SeverityType Severity { get; private set; }

        public bool CanFix { get; private set; }

        public CategoryType Category { get; private set; }

        public bool CanRestore { get; private set; }

        public string FixHowTo { get; private set; }

        public string DescriptionAdditional { get; private set; }

        public bool NeedsReboot { get; private set; }

        #endregion
    }
}
