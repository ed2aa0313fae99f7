/*
 * Checks the Windows Firewall by running netsh with "firewall show state" and scanning its output
 * for an access-denied message on the Operational line. Detect stores Ok or NotOk in Status and
 * StatusText, which Report returns; Fix and Restore do nothing and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace NORRIRA.Diagnostics
{
    class FirewallDiagnostics:IDiagnostics
    {
        #region public members

        /// <summary>
        /// Starts with a NotRun status and the DefaultStatus text, and loads the fixed metadata
        /// from resources.
        /// </summary>
        public FirewallDiagnostics()
        {
            this.Status = StatusType.NotRun;
            this.StatusText = Properties.Resources.DefaultStatus;
            this.Name = Properties.Resources.Firewall;
            this.Description = Properties.Resources.FirewallDescription;
            this.Severity = SeverityType.None;
            this.CanFix = true;
            this.Category = CategoryType.Registry;
            this.FixHowTo = Properties.Resources.FixHowToGeneric;
            this.DescriptionAdditional = Properties.Resources.DescriptionAdditionalGeneric;
            this.CanRestore = false;
            this.NeedsReboot = false;
        }

        public bool Detect()
        {
            bool bAccessDeniedException = false;
            // The netsh path is built from the systemroot environment variable; if that variable
            // is unset, the null concatenates as empty, so the path begins at \system32.
            string str = CheckCondition.ExecuteCommand(Environment.GetEnvironmentVariable("systemroot") + @"\system32\netsh.exe", "firewall show state");
            // Splitting on '\n' leaves any trailing '\r' on each line, which does not affect the
            // Contains checks below.
            string[] splitted = str.Split('\n');
            List<string> strList = new List<string>(splitted);

            foreach (var theLine in strList)
            {
                // Both phrases must appear on the same line, and the checks are case-sensitive;
                // the loop keeps scanning after a match.
                if (theLine.Contains("Operational") && theLine.Contains("Access is denied"))
                {
                    bAccessDeniedException = true;
                }
            }

            if (bAccessDeniedException)
            {
                this.StatusText = Properties.Resources.FirewallFail;
                this.Status = StatusType.NotOk;
            }
            else
            {
                // Any output without such a line, including empty output, is reported as
                // FirewallOk.
                this.StatusText = Properties.Resources.FirewallOk;
                this.Status = StatusType.Ok;
            }
            // Always returns true, so the outcome is found only in Status and StatusText.
            return true;


        }

        public bool Fix()
        {
            return false;

        }
        public bool Restore()
        {
            return false;
        }

        /// <summary>
        /// Returns the StatusText from the last Detect, or DefaultStatus before any run.
        /// </summary>
        public string Report()
        {
            return this.StatusText;
        }

        #endregion public methods

        #region public properties
        /// <summary>
        /// Status through Category have public setters, unlike CanRestore and the properties after
        /// it, so callers can overwrite these values after Detect.
        /// </summary>
        public StatusType Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string StatusText
        {
            get { return this._statusText; }
            set { this._statusText = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }

        public SeverityType Severity
        {
            get { return _severity; }
            set
            {
                _severity = value;
            }
        }

        public bool CanFix
        {
            get { return this._canFix; }
            set { _canFix = value; }
        }

        public CategoryType Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public bool CanRestore
        {
            get { return _canRestore; }
            private set { _canRestore = value; }
        }

        public string FixHowTo
        {
            get { return this._howToHelp; }
            private set { this._howToHelp = value; }
        }

        public string DescriptionAdditional
        {
            get { return _additionalText; }
            private set { _additionalText = value; }
        }

        public bool NeedsReboot
        {
            get { return _needsReboot; }
            private set { _needsReboot = value; }
        }

        #endregion public properties


        #region private members
        private StatusType _status;
        private string _statusText;
        private string _name;
        private string _desc;
        private SeverityType _severity;
        private bool _canFix;
        private CategoryType _category;
        private bool _canRestore;
        private string _howToHelp;
        private string _additionalText;
        private bool _needsReboot;
        #endregion private members
    }

  
}
