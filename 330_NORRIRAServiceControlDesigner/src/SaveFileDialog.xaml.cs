using System.Windows;
using System.Windows.Controls;

namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// Interaction logic for SaveFileDialog.xaml
    /// </summary>
    public partial class SaveFileDialog : ResourceDictionary
    {
    }
}
