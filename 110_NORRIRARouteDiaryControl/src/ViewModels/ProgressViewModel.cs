using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NORRIRA.RouteDiary.Control.ViewModels
{
    /// <summary>
    /// The progress of a long task (loading history, exporting) in percent, with the text of its current step.
    /// </summary>
    public class ProgressViewModel : INotifyPropertyChanged
    {
        private int progress;
        private string text;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Progress
        {
            get { return progress; }
            private set
            {
                progress = value;
                RaisePropertyChanged();
            }
        }

        public string Text
        {
            get { return text; }
            private set
            {
                text = value;
                RaisePropertyChanged();
            }
        }

        public void UpdateProgressAction(int value)
        {
            Progress = value;
        }

        public void UpdateProgressActionWithText(Tuple<string, int> value)
        {
            Text = value.Item1;
            Progress = value.Item2;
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
