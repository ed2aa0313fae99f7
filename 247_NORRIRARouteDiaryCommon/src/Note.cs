/*
 * Holds one diary note (its text, creation time, attachment list and edit state) as a data
 * contract serialized in the order state, attachments, timestamp, text, and reports changes
 * through PropertyChanged. Changing the text or adding an attachment moves a committed note to the
 * edited state.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using NORRIRA.DataModel;
using NORRIRA.RouteDiary.Core;

namespace NORRIRA.RouteDiary.Common
{
    [DataContract]
    public class Note : INote, ITimestamped, INotifyPropertyChanged {

        /// <summary>
        /// The state is stored as an int, so the serialized form carries the enum's numeric value;
        /// State casts it both ways.
        /// </summary>
        [DataMember(Name = "State", IsRequired = true, Order = 0)]
        private int state;

        [DataMember(Name = "Attachments", IsRequired = true, Order = 1)]
        private ObservableCollection<AttachmentEntry> attachments;

        [DataMember(Name = "Timestamp", IsRequired = true, Order = 2)]
        private UtcTime timestamp;

        [DataMember(Name = "Text", IsRequired = true, Order = 3)]
        private string text;

        public event PropertyChangedEventHandler PropertyChanged;

        public Note()
        {
            this.attachments = new ObservableCollection<AttachmentEntry>();
        }

        public string Text
        {
            get { return this.text; }
            set 
            { 
                this.text = value;
                // Only Committed becomes Edited; any other state is left as it is.
                if (this.State == NoteState.Committed) this.State = NoteState.Edited;
                this.RaisePropertyChanged("Text");
            }
        }

        /// <summary>
        /// The creation time of this note in Utc
        /// </summary>
        public UtcTime Timestamp
        {
            get { return this.timestamp; }
            set {
                timestamp = value;
            }
        }

        public ObservableCollection<AttachmentEntry> Attachments
        {
            get { return this.attachments; }
        }

        public NoteState State
        {
            get { return (NoteState)this.state; }
            // Code outside this assembly changes the state only indirectly, through Text or
            // AddAttachment.
            internal set 
            {
                this.state = (int)value;
                this.RaisePropertyChanged("NoteState");
            }
        }

        public void AddAttachment(AttachmentEntry attachment)
        {
            if(State == NoteState.Committed) State = NoteState.Edited;
            // Inserting at index 0 keeps the newest attachment first; the collection raises its
            // own change notification.
            Attachments.Insert(0, attachment);
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Property name that signals change</param>
        private void RaisePropertyChanged([CallerMemberName] String propertyName = "")
        {
            // The local copy keeps a handler removed between the null check and the call from
            // causing a null reference.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
