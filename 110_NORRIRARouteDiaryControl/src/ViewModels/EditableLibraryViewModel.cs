using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NORRIRA.RouteDiary.Control.ViewModels
{
    /// <summary>
    /// A library of the library list whose name can be edited: the edit is committed or cancelled at its end.
    /// </summary>
    public class EditableLibraryViewModel : INotifyPropertyChanged
    {
        private string name;
        private bool editModeEnabled;

        public EditableLibraryViewModel(string name)
        {
            this.name = name;
            OriginalName = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string OriginalName { get; private set; }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged();
            }
        }

        public bool EditModeEnabled
        {
            get { return editModeEnabled; }
            private set
            {
                editModeEnabled = value;
                RaisePropertyChanged();
            }
        }

        public void BeginEdit()
        {
            EditModeEnabled = true;
        }

        /// <summary>
        /// Ends the edit: a cancelled edit gives the library its name back, else the new name becomes its own.
        /// </summary>
        public void EndEdit(bool cancel)
        {
            if (cancel)
            {
                Name = OriginalName;
            }
            else
            {
                OriginalName = Name;
            }

            EditModeEnabled = false;
        }

        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
