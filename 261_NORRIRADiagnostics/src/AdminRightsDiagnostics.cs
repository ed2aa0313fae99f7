using System;
using System.Security.Principal;
using System.Globalization;
using System.Security;
using Microsoft.Win32;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This class handles diagnostics related to the 
    /// admin rights configuration of the system
    /// </summary>
    public class AdminRightsDiagnostics : IDiagnostics
    {
        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="AdminRightsDiagnostics"/> class.
        /// </summary>
        public AdminRightsDiagnostics()
        {
            this.Status = StatusType.NotRun;
            this.Name = Properties.Resources.AdminRights;
            this.Description = 
                Properties.Resources.AdminDescription;
            this.Severity = SeverityType.Critical;
            this.CanFix = true;
            this.Category = CategoryType.Registry;
            this.StatusText = Properties.Resources.DefaultStatus;
            this.DescriptionAdditional = 
                Properties.Resources.DescriptionAdditionalGeneric;
            this.CanRestore = false;
            this.FixHowTo = Properties.Resources.FixHowToGeneric;
            this.NeedsReboot = false;
        }

        #region Public Methods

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
            WindowsIdentity wi = WindowsIdentity.GetCurrent();

            WindowsPrincipal wp = new WindowsPrincipal(wi);

            //Check to see the Operating System of the machine.
            //If the machine is running a OS below then Windows 7 or Windows
            //Vista then it must be an Administrator to add a new user
            if( wp.IsInRole(WindowsBuiltInRole.Administrator))
            {
                CheckCondition checkCondition = new CheckCondition();
                checkCondition.CheckOS();

                if (
                   (OSType.Windows7 == checkCondition.OSVersion)
                   ||
                   (OSType.Vista == checkCondition.OSVersion)
                   )
                {
                    try
                    {
                        RegistryKey regValue =
                        Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                            "SOFTWARE").OpenSubKey("Microsoft").OpenSubKey(
                                "Windows").OpenSubKey(
                                    "CurrentVersion").OpenSubKey(
                                        "Policies").OpenSubKey(
                                            "System");
                        if (0 == (Int32)(regValue.GetValue("EnableLUA")))
                        {
                            //UAC is turned off so mark it as Ok
                            StatusText = string.Format(
            CultureInfo.CurrentCulture,
                  Properties.Resources.DefaultStatus,
                                wi.Name.ToString(),
                                Properties.Resources.AdminOk);
                            Status = StatusType.Ok;
                        }
                        else
                        {
                            //Other wise error out.
                            StatusText = string.Format(
            CultureInfo.CurrentCulture,
                  Properties.Resources.DefaultStatus,
                                wi.Name.ToString(),
                                Properties.Resources.AdminFailUac);
                            Status = StatusType.NotOk;
                        }

                     }
                    catch (NullReferenceException)
                    {
                        //Something fails, we just don't know what.
                        StatusText = string.Format(
            CultureInfo.CurrentCulture,
                  Properties.Resources.DefaultStatus,
                                wi.Name.ToString(),
                                Properties.Resources.RegistryReadFail);
                        Status = StatusType.NotRun;
                    }
                    catch (SecurityException)
                    {
                        StatusText = string.Format(
            CultureInfo.CurrentCulture,
                  Properties.Resources.DefaultStatus,
                                wi.Name.ToString(),
                                Properties.Resources.RegistryReadFail);
                        Status = StatusType.NotRun;

                    }
                }
                else
                {
                    StatusText = string.Format(
            CultureInfo.CurrentCulture,
                  Properties.Resources.DefaultStatus,
                            wi.Name.ToString(),
                            Properties.Resources.AdminOk);
                    Status = StatusType.Ok;
                }
                
            }
            else
            {
                StatusText = string.Format(
                    CultureInfo.CurrentCulture,
                          Properties.Resources.DefaultStatus,
                            wi.Name.ToString(),
                            Properties.Resources.AdminFail);
                Status = StatusType.NotOk;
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
            //Not used for hardware tests.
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
            //Not used for hardware tests.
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
            return 
                (this.StatusText);
        }

        #region Properties

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public StatusType Status { get; private set; }

        /// <summary>
        /// Gets or sets the status text.
        /// </summary>
        /// <value>The status text.</value>
        public string StatusText { get; private set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; private set; }


        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; private set; }

        /// <summary>
        /// Gets or sets the severity.
        /// </summary>
        /// <value>The severity.</value>
        public SeverityType Severity { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can fix.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can fix; otherwise, <c>false</c>.
        /// </value>
        public bool CanFix { get; private set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        public CategoryType Category { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can restore.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can restore; otherwise, <c>false</c>.
        /// </value>
        public bool CanRestore { get; private set; }

        /// <summary>
        /// Gets or sets the fix how to.
        /// </summary>
        /// <value>The fix how to.</value>
        public string FixHowTo { get; private set; }

        /// <summary>
        /// Gets or sets the description additional.
        /// </summary>
        /// <value>The description additional.</value>
        public string DescriptionAdditional { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance needs reboot.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance needs reboot; otherwise, <c>false</c>.
        /// </value>
        public bool NeedsReboot { get; private set; }
        #endregion

        #endregion





    }


}
