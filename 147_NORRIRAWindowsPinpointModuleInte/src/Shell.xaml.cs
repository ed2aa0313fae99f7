/*
 * Code-behind for the root user control that the bootstrapper creates and Pinpoint shows.
 */
using System.Windows;
using System.Windows.Controls;
using NORRIRA.Windows.Pinpoint.Common;

namespace NORRIRA.Windows.PinpointModule.Integration
{
    public partial class Shell : UserControl
    {
        public Shell()
        {

            this.InitializeComponent();
        }
    }
}
