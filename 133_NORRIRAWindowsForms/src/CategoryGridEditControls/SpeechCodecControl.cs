/*
 * Lets the user pick an ordered set of speech codecs by moving their display descriptions between
 * an "available" list box and a "selected" list box, with buttons to move items across and to
 * reorder the selection. The constructor fills both lists from an ISpeechCodecControl, and
 * GetSelected turns the selected descriptions back into enum values through
 * EnumDescriptionConverter. A checkbox switches to default mode: it locks every list and button
 * and makes the selection equal to every supported codec. After each change the handlers report to
 * the dirty callback, usually passing the result of SpeechCodecsControlOk. That check needs at
 * least one codec from each of two groups and shows a warning box when the selection fails it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRIRA.Configuration;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public partial class SpeechCodecControl : UserControl
    {
        /// <summary>
        /// Make it explicte that default selection was performed, hence saving is necessary
        /// </summary>
        private bool SetDefault;
        /// <summary>
        /// Every codec from SpeechCodecSupported, in supported order; it is returned as the
        /// selection while default mode is on.
        /// </summary>
        private List<SpeechCodecControlType> defaultCodecs;

        public SpeechCodecControl(ISpeechCodecControl speechCodecControl, Action<bool> dirtyCallback)
        {
            defaultCodecs = new List<SpeechCodecControlType>();

            InitializeComponent();
            m_labelAvailable.Text = NORRIRA.Windows.Forms.Properties.Resources.StringHeadingAvailable;
            m_labelSelected.Text = NORRIRA.Windows.Forms.Properties.Resources.StringHeadingSelected;

            SetDefaultSpeechCodecs.Text = Resources.StringHeadingDefaultSpeechCodecs;
            OnDirty = dirtyCallback;

            defaultCodecs.Clear();

            // A supported codec that is already current is left out of the available list but
            // still goes into defaultCodecs, so defaultCodecs always holds the full supported set.
            foreach (SpeechCodecControlType spc in speechCodecControl.SpeechCodecSupported)
            {
                if (!speechCodecControl.CurrentSpeechCodecs.Contains(spc))
                    m_listBoxAvailable.Items.Add(EnumDescriptionConverter.GetDescription(spc));
                defaultCodecs.Add(spc);
            }

            // Selected items keep the order of CurrentSpeechCodecs, and that order is what
            // GetSelected later returns.
            foreach (SpeechCodecControlType sc in speechCodecControl.CurrentSpeechCodecs)
            {
                m_listBoxSelected.Items.Add(EnumDescriptionConverter.GetDescription(sc));
            }
        }

        /// <summary>
        /// Method is called when default speech codecs are selected in the cell.
        /// </summary>
        public void SetDefaultCodecs() 
        {
            DefaultCodecs();
        }

        /// <summary>
        /// Marshals onto the UI thread when needed. It fills the selected list with every default
        /// codec and empties the available list. It does not change the SetDefault flag or the
        /// checkbox.
        /// </summary>
        private bool DefaultCodecs() 
        {
            if (this.InvokeRequired)
            {
                Func<bool> d = new Func<bool>(DefaultCodecs);
                return (bool)this.Invoke(d, new object[] { });
            }
            else
            {
                BeginUpdate();

                // Removing from the end backwards keeps the indexes still to visit valid while
                // items are removed.
                for (int i = this.m_listBoxSelected.Items.Count - 1; i >= 0; i--)
                    this.m_listBoxSelected.Items.RemoveAt(i);

                foreach (SpeechCodecControlType spc in defaultCodecs)
                    m_listBoxSelected.Items.Add(EnumDescriptionConverter.GetDescription(spc));

                //Empty available listBox
                for (int i = this.m_listBoxAvailable.Items.Count - 1; i >= 0; i--)
                    m_listBoxAvailable.Items.RemoveAt(i);

                EndUpdate();

                return true;
            }
        }


        /// <summary>
        /// Returns the currently selected speech codecs.
        /// </summary>
        public List<SpeechCodecControlType> SpeechCodecSelection
        {
            get { return GetSelected(); }
        }

        /// <summary>
        /// Invoke runs this method again on the control's thread and blocks until it returns, so
        /// callers on other threads get the same list.
        /// </summary>
        private List<SpeechCodecControlType> GetSelected()
        {
            if (this.InvokeRequired)
            {
                Func<List<SpeechCodecControlType>> d = new Func<List<SpeechCodecControlType>>(GetSelected);
                return (List<SpeechCodecControlType>)this.Invoke(d, new object[] { });
            }
            else
            {
                List<SpeechCodecControlType> values = new List<SpeechCodecControlType>();

                //For default speechcodecs is set.
                if (SetDefault)
                    return defaultCodecs;

                // Each item is a description string, so it is mapped back to its enum value; the
                // list order becomes the order of the result.
                for (int i = 0; i < m_listBoxSelected.Items.Count; i++)
                    values.Add(
                        EnumDescriptionConverter.GetEnumValue<SpeechCodecControlType>(
                        m_listBoxSelected.Items[i].ToString()));

                return values;
            }
        }

        /// <summary>
        /// Returns whether the default speech codecs were selected or not.
        /// </summary>
        public bool DefaultSpeechCodecSelected
        {
            get { return SetDefault; }
        }

        /// <summary>
        /// Set once in the constructor and called without a null check by every handler, so the
        /// callback passed in must not be null.
        /// </summary>
        Action<bool> OnDirty
        {
            get { return onDirty; }
            set { onDirty = value; }
        }

        private Action<bool> onDirty;

        internal Action<bool> OnBusy
        {
            get { return onBusy; }
            set { onBusy = value; }
        }

        private Action<bool> onBusy;


        /// <summary>
        /// Moving by object reference means Items.Remove drops the first item in the available list
        /// equal to this description.
        /// </summary>
        private void AddToSelected(object item)
        {
            this.m_listBoxAvailable.Items.Remove(item);
            this.m_listBoxSelected.Items.Add(item);
            this.m_listBoxSelected.SelectedItem = item;
        }

        private void RemoveFromSelected(object item)
        {
            
            this.m_listBoxSelected.Items.Remove(item);
            this.m_listBoxAvailable.Items.Add(item);
            this.m_listBoxAvailable.SelectedItem = item;
        }

        /// <summary>
        /// If the collection contains items, then this selects the item at the given index,
        /// kept within the bounds of the collection.
        /// 
        /// And if the collection does not contain any items, nothing is selected.
        /// </summary>
        private static void SelectIndex(ListBox listBox, int index)
        {
            // Example: with 3 items, index 5 is clamped to 2, and index -1 (nothing was selected)
            // becomes 0.
            if (listBox.Items.Count > 0)
            {
                if (index < 0)
                    index = 0;

                if (index > listBox.Items.Count - 1)
                    index = listBox.Items.Count - 1;

                listBox.SelectedIndex = index;
            }
        }

        private void m_buttonAddAll_Click(object sender, EventArgs e)
        {
            // Reports true before the move, without running SpeechCodecsControlOk, so no warning
            // box appears here.
            OnDirty(true);
            BeginUpdate();
            this.m_listBoxSelected.SelectedItem = null;

            // Always moving item 0 empties the available list, because each move removes that item
            // from it.
            while (this.m_listBoxAvailable.Items.Count > 0)
            {
                AddToSelected(this.m_listBoxAvailable.Items[0]);
            }

            EndUpdate();
        }

        /// <summary>
        /// The index is kept so that, after the selected items leave, the highlight stays near the
        /// same spot in the available list.
        /// </summary>
        private void m_buttonAddSelected_Click(object sender, EventArgs e)
        {
            BeginUpdate();
            int index = this.m_listBoxAvailable.SelectedIndex;

            this.m_listBoxSelected.SelectedItem = null;

            // AddToSelected removes the item from the available list, which also drops it from
            // SelectedItems, so taking index 0 until none are left moves every highlighted item.
            while (this.m_listBoxAvailable.SelectedItems.Count > 0)
            {
                AddToSelected(this.m_listBoxAvailable.SelectedItems[0]);
            }

            SelectIndex(this.m_listBoxAvailable, index);
            EndUpdate();
            // The dirty state is the result of the validity check, which may show the warning box.
            OnDirty(SpeechCodecsControlOk());
        }

        private void m_buttonRemoveSelected_Click(object sender, EventArgs e)
        {
            BeginUpdate();
            int index = this.m_listBoxSelected.SelectedIndex;

            this.m_listBoxAvailable.SelectedItem = null;
            while (this.m_listBoxSelected.SelectedItems.Count > 0)
            {
                RemoveFromSelected(this.m_listBoxSelected.SelectedItems[0]);
            }

            SelectIndex(this.m_listBoxSelected, index);

            EndUpdate();
            OnDirty(SpeechCodecsControlOk());
        }

        private void m_buttonUp_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            // The selected items are copied first because removing and reinserting an item changes
            // SelectedItems while it is being walked.
            List<object> items = new List<object>();
            foreach (object o in this.m_listBoxSelected.SelectedItems)
                items.Add(o);

            foreach (object o in items)
            {
                int currIndex = this.m_listBoxSelected.Items.IndexOf(o);
                int newIndex = currIndex - 1;

                // An item already at index 0 stays where it is. Any other item swaps places with
                // the item just above it.
                if (newIndex > -1)
                {
                    this.m_listBoxSelected.Items.RemoveAt(currIndex);
                    this.m_listBoxSelected.Items.Insert(newIndex, o);
                    this.m_listBoxSelected.SelectedItem = o;
                }
            }

            EndUpdate();
            OnDirty(SpeechCodecsControlOk());
        }

        private void m_buttonDown_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            List<object> items = new List<object>();
            foreach (object o in this.m_listBoxSelected.SelectedItems)
                items.Add(o);

            foreach (object o in items)
            {
                int currIndex = this.m_listBoxSelected.Items.IndexOf(o);
                int newIndex = currIndex + 1;

                // An item already at the last index stays where it is. Any other item moves down
                // one place.
                if (newIndex < this.m_listBoxSelected.Items.Count)
                {
                    this.m_listBoxSelected.Items.RemoveAt(currIndex);
                    this.m_listBoxSelected.Items.Insert(newIndex, o);
                    this.m_listBoxSelected.SelectedItem = o;
                }
            }

            EndUpdate();
            OnDirty(SpeechCodecsControlOk());
        }

        /// <summary>
        /// Both lists are always suspended together and must be resumed with EndUpdate in the same
        /// handler, or they stop repainting.
        /// </summary>
        private void BeginUpdate()
        {
            this.m_listBoxAvailable.BeginUpdate();
            this.m_listBoxSelected.BeginUpdate();
        }

        private void EndUpdate()
        {
            this.m_listBoxAvailable.EndUpdate();
            this.m_listBoxSelected.EndUpdate();
        }

        private void m_buttonRemoveAll_Click(object sender, EventArgs e)
        {
            // Reports false directly, without the check, since an empty selection never passes it.
            OnDirty(false);
            BeginUpdate();
            this.m_listBoxAvailable.SelectedItem = null;

            while (this.m_listBoxSelected.Items.Count > 0)
                RemoveFromSelected(this.m_listBoxSelected.Items[0]);

            EndUpdate();
        }

        private void SetDefaultSpeechCodecs_CheckedChanged(object sender, EventArgs e)
        {
            // While checked, all manual editing is locked. The list contents stay as they are, but
            // GetSelected returns defaultCodecs.
            if (SetDefaultSpeechCodecs.Checked)
            {
                this.m_listBoxSelected.Enabled = false;
                this.m_listBoxAvailable.Enabled = false;
                this.m_buttonAddAll.Enabled = false;
                this.m_buttonAddSelected.Enabled = false;
                this.m_buttonRemoveSelected.Enabled = false;
                this.m_buttonRemoveAll.Enabled = false;
                this.m_buttonUp.Enabled = false;
                this.m_buttonDown.Enabled = false;
                SetDefault = true;
            }
            else
            {                
                this.m_listBoxSelected.Enabled = true;
                this.m_listBoxAvailable.Enabled = true;
                this.m_buttonAddAll.Enabled = true;
                this.m_buttonAddSelected.Enabled = true;
                this.m_buttonRemoveSelected.Enabled = true;
                this.m_buttonRemoveAll.Enabled = true;
                this.m_buttonUp.Enabled = true;
                this.m_buttonDown.Enabled = true;
                SetDefault = false;
            }

            OnDirty(SpeechCodecsControlOk());
        }

        /// <summary>
        /// In default mode it returns true without looking at the lists. Otherwise it maps each
        /// selected description to its enum value and sets one of two flags by group. It returns
        /// true as soon as both flags are set. Example: GsmHalfRate followed by UmtsG711Alaw64
        /// returns true on the second item, while GsmFullRate with UmtsAmrWideBand sets only the
        /// first flag.
        /// </summary>
        private bool SpeechCodecsControlOk()
        {
            if (this.InvokeRequired)
            {
                Func<bool> d = new Func<bool>(SpeechCodecsControlOk);
                return (bool)this.Invoke(d, new object[] { });
            }
            else
            {
                //Selection should be ok if default codecs are selected.
                if (SetDefault)
                    return true;

                bool gsmCodec = false;
                bool umtsCodec = false;

                //Goes through all selected codecs to determine wether GSM and UMTS codecs are handled.
                for (int i = 0; i < m_listBoxSelected.Items.Count; i++)
                {
                    SpeechCodecControlType spc = EnumDescriptionConverter.GetEnumValue<SpeechCodecControlType>(m_listBoxSelected.Items[i].ToString());

                    switch (spc)
                    {

                        case SpeechCodecControlType.GsmFullRate:
                        case SpeechCodecControlType.GsmEnhancedFullRate:
                        case SpeechCodecControlType.GsmHalfRate:
                        case SpeechCodecControlType.UmtsAmrNarrowBand:
                        case SpeechCodecControlType.UmtsAmr2NarrowBand:
                        case SpeechCodecControlType.UmtsAmrWideBand:
                            // Every case label from GsmFullRate to UmtsAmrWideBand sets this flag.
                            // Values not listed in the switch set neither flag.
                            gsmCodec = true;
                            break;
                        case SpeechCodecControlType.UmtsAmr2WideBand:
                        case SpeechCodecControlType.UmtsG711Alaw64:
                        case SpeechCodecControlType.UmtsG711ulaw64:
                            umtsCodec = true;
                            break;
                        default:
                            break;
                    }

                    //If both GSM and UMTS codecs found, there is not need to loop any more.
                    if (gsmCodec && umtsCodec)
                        return true;
                }


                //Inform that setting has been rejected.
                if (MessageBox.Show(
                    NORRIRA.Windows.Forms.Properties.Resources.StringGsmAndUmtsCodecSelectionFailure,
                    NORRIRA.Windows.Forms.Properties.Resources.StringSelectionInformation,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign) == DialogResult.OK)
                    return false;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reading this property runs the full check, so it can show the warning box.
        /// </summary>
        public bool CodecSelectionContainGsmAndUmts
        {
            get
            {
                return SpeechCodecsControlOk();
            }
        }
    }
}
