using System.Configuration.Install;
using System.ComponentModel;

namespace NORRIRA.Netmon.Service
{
    /// <summary>
    /// Project installer class to allow for intsallation of the local NORRIRA Service.
    /// </summary>
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProjectInstaller()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Method override from the <see cref="Installer"/> class.
        /// </summary>
        /// <param name="disposing">If true, causes the installer to be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
