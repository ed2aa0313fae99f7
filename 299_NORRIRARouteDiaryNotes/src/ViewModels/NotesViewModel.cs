/*
 * Links the notes view to a route diary manager through commands for committing, starting notes
 * and adding attachments. The constructor builds the commands and subscribes to the manager's
 * PropertyChanged. That handler re-queries command availability when "Connected" or "ActiveNote"
 * changes. It also moves a second subscription to whichever active note notifies changes, so that
 * "Text" edits re-query the commit command. Attachments come from a file dialog or a file drop,
 * and each path is skipped if the active note already holds it. OnDispose removes both
 * subscriptions.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Microsoft.Practices.Prism.Commands;

using Microsoft.Win32;

using NORRIRA.Core;
using NORRIRA.RouteDiary.Common;

namespace NORRIRA.RouteDiary.Notes.ViewModels
{
    public class NotesViewModel : IDisposableImpl
    {
        /// <summary>
        /// Holds the note whose PropertyChanged is currently hooked, so the handler can be removed
        /// later. It is null when no active note notifies changes.
        /// </summary>
        private INotifyPropertyChanged activeNote = null;
        private DelegateCommand commitCommand;
        public DelegateCommand CommitCommand
        {
            get { return commitCommand; }
            set { commitCommand = value; }
        }

        private DelegateCommand newNoteCommand;
        public DelegateCommand NewNoteCommand
        {
            get { return newNoteCommand; }
            set { newNoteCommand = value; }
        }

        private DelegateCommand addAttachmentCommand;
        public DelegateCommand AddAttachmentCommand
        {
            get { return addAttachmentCommand; }
            set { addAttachmentCommand = value; }
        }

        private DelegateCommand<DragEventArgs> addAttachmentByDragAndDropCommand;
        public DelegateCommand<DragEventArgs> AddAttachmentByDragAndDropCommand
        {
            get { return addAttachmentByDragAndDropCommand; }
            set { addAttachmentByDragAndDropCommand = value; }
        }

        private DelegateCommand removeAttachmentCommand;
        public DelegateCommand RemoveAttachmentCommand
        {
            get { return removeAttachmentCommand; }
            set { removeAttachmentCommand = value; }
        }

        private IRouteDiaryManager routeDiaryManager;
        public IRouteDiaryManager RouteDiaryManager
        {
            get { return routeDiaryManager; }
            set
            {
                routeDiaryManager = value;
            }
        }

        private DelegateCommand<KeyEventArgs> notesKeyDownCommand;
        public DelegateCommand<KeyEventArgs> NotesKeyDownCommand
        {
            get { return notesKeyDownCommand; }
            set { notesKeyDownCommand = value; }
        }

        public NotesViewModel(IRouteDiaryManager routeDiaryManager)
        {
            RouteDiaryManager = routeDiaryManager;
            CommitCommand = new DelegateCommand(OnCommit, OnCanCommit);
            // The drag-drop, add-attachment and key-down commands get no CanExecute predicate, so
            // they stay enabled whatever the manager's state.
            AddAttachmentByDragAndDropCommand = new DelegateCommand<DragEventArgs>(OnAddAttachmentByDragAndDrop);
            AddAttachmentCommand = new DelegateCommand(OnAddAttachment);
            NewNoteCommand = new DelegateCommand(OnNewNote, OnCanNewNote);
            NotesKeyDownCommand = new DelegateCommand<KeyEventArgs>(OnNotesKeyDown);

            // Subscribed only after every command exists, because the handler calls
            // RaiseCanExecuteChanged on them. The manager passed in must be non-null.
            RouteDiaryManager.PropertyChanged += OnRouteDiaryManagerPropertyChanged;
        }

        /// <summary>
        /// Both event subscriptions are removed here, so neither the manager nor the note keeps a
        /// reference to this view model through its handlers.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (RouteDiaryManager != null)
            {
                RouteDiaryManager.PropertyChanged -= OnRouteDiaryManagerPropertyChanged;
                RouteDiaryManager = null;
            }
            if (activeNote != null)
            {
                activeNote.PropertyChanged -= OnNotePropertyChanged;
                activeNote = null;
            }
        }

        private void OnNotesKeyDown(KeyEventArgs args)
        {
            // The mask test requires only that Ctrl is held among the modifiers. Ctrl+Enter
            // commits, and so does Ctrl+Shift+Enter.
            if (args.Key == Key.Return &&
                (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                CommitCommand.Execute();
            }
        }

        private void OnNewNote()
        {
            RouteDiaryManager.NewNote();
        }

        private void OnAddAttachment()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // ShowDialog returns a nullable bool. Only true, a confirmed choice, adds the file;
            // false or null does nothing.
            var result = dlg.ShowDialog();
            if (result == true)
            {
                AddAttachment(dlg.FileName);
            }
        }

        private void OnAddAttachmentByDragAndDrop(DragEventArgs e)
        {
            if (e == null || e.Data == null) return;

            // Only file drops carry a string array; any other dragged content makes the cast yield
            // null and the drop is ignored.
            var data = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (data == null) return;
            if (data.Any())
            {
                foreach (var path in data)
                {
                    // Dropped paths are added in order, and any repeats are filtered out by
                    // AddAttachment.
                    AddAttachment(path);
                }
            }
        }

        private void AddAttachment(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            // Duplicates are found by exact, case-sensitive string comparison. For example,
            // "C:\a.txt" and "c:\A.txt" both get added. The manager must have a non-null
            // ActiveNote.
            if (RouteDiaryManager.ActiveNote.Attachments.FirstOrDefault(entry => entry.FullPath == path) == null)
            {
                RouteDiaryManager.ActiveNote.AddAttachment(new AttachmentEntry(path));
            }
        }

        private void OnCommit()
        {
            // A null or empty note text skips the commit silently, even though the command is
            // enabled whenever an active note exists.
            if (!string.IsNullOrEmpty(RouteDiaryManager.ActiveNote.Text))
            {
                RouteDiaryManager.CommitActiveNote();
            }
        }

        private bool OnCanCommit()
        {
            return RouteDiaryManager.ActiveNote != null;
        }

        private bool OnCanNewNote()
        {
            // A new note needs both a live connection and an existing active note.
            return RouteDiaryManager.Connected && RouteDiaryManager.ActiveNote != null;
        }

        private void OnRouteDiaryManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as literal strings, so a renamed manager property would
            // stop these updates without any error.
            if (e.PropertyName == "Connected")
            {
                CommitCommand.RaiseCanExecuteChanged();
                NewNoteCommand.RaiseCanExecuteChanged();
            }
            else if (e.PropertyName == "ActiveNote")
            {
                if (activeNote != null)
                {
                    // The old note is unhooked before the new one is hooked, so at most one note
                    // handler is attached at a time.
                    activeNote.PropertyChanged -= OnNotePropertyChanged;
                }
                // A note that does not implement INotifyPropertyChanged leaves this null, so its
                // text edits never re-query commit.
                activeNote = RouteDiaryManager.ActiveNote as INotifyPropertyChanged;
                if (activeNote != null)
                {
                    activeNote.PropertyChanged += OnNotePropertyChanged;
                }
                CommitCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnNotePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only "Text" changes re-query the commit command; other note properties are ignored.
            if (e.PropertyName == "Text")
            {
                CommitCommand.RaiseCanExecuteChanged();
            }
        }
    }
}
