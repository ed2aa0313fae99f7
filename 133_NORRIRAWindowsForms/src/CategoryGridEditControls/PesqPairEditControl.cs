/*
 * Edits an IPesq object inside a category grid. Setting SelectedObject stores the object and
 * rebuilds both drop-downs: the devices list, with a re-pair entry first, and the audio channels
 * list. A user change in either list marks the control dirty. Commit stores the chosen channel,
 * then pairs on a background worker so the wait cursor keeps animating. It refreshes the display
 * and calls the caller back only when pairing finishes.
 */
using System;
using System.Windows.Forms;
using NORRIRA.Windows.Forms.Properties;
using NORRIRA.Domain.Addition;
using System.ComponentModel;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    internal partial class PesqPairEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// Null whenever SelectedObject is given something that is not an IPesq, because the setter
        /// uses an "as" cast.
        /// </summary>
        private IPesq m_Pesq;

        public PesqPairEditControl()
        {
            InitializeComponent();
        }

        public override object SelectedObject
        {
            get
            {
                return m_Pesq;
            }

            set
            {
                m_Pesq = value as IPesq;
                UpdateControl();
            }
        }

        #region The Control
        /// <summary>
        /// Returns as soon as the worker starts, so the caller must wait for doneCallback rather
        /// than the return. If setup throws, the worker is disposed and the exception rethrown.
        /// </summary>
        public override void Commit(Action doneCallback)
        {
            BackgroundWorker backgroundWorker = null;

            try
            {
                m_Pesq.SelectedAudioChannel = m_audioChannels.SelectedItem as AudioChannel;

                // create the required parameters as a single container.
                string dspId = m_pesqDevices.SelectedItem as string;

                // we will call pair from a background thread, as it takes a long time and we 
                // need to keep the GUI responsive to animate the wait cursor
                backgroundWorker = new BackgroundWorker();
                // dspId is read from the combo box on the UI thread and captured here, because
                // WinForms controls must not be touched from the worker thread.
                backgroundWorker.DoWork += delegate(object obj, DoWorkEventArgs e)
                {
                    // Picking the re-pair entry, which UpdateControl always puts at index 0, calls
                    // RePair; any other entry is passed to Pair as the device id.
                    PesqPairContainer result = new PesqPairContainer();

                    // run the pair from the background thread
                    if (dspId == Resources.StringRePair)
                    {
                        result.Result = m_Pesq.RePair();
                    }
                    else
                    {
                        result.Result = m_Pesq.Pair(dspId);
                    }

                    e.Result = result;
                };

                // BackgroundWorker raises this on the thread that started it, so the controls
                // below can be updated directly.
                backgroundWorker.RunWorkerCompleted += delegate(object obj, RunWorkerCompletedEventArgs e)
                {
                    PesqPairContainer result = e.Result as PesqPairContainer;

                    if (result.Result)
                    {
                        m_heading.Text = Resources.StringPesqHeading + m_Pesq.CurrentMatch;
                    }
                    else
                    {
                        m_errorProvider.SetError(m_heading, Resources.StringPairFail);
                    }

                    m_resetAll.Enabled = true;
                    m_reset.Enabled = true;
                    // The dirty flag is cleared before the lists are rebuilt from the newly paired
                    // state.
                    IsDirty = false;
                    UpdateControl();

                    // tell the caller we are done
                    doneCallback();

                    // obj is the sender, which is the worker itself; it is disposed only after the
                    // caller has been told.
                    if (null != obj)
                    {
                        BackgroundWorker bgw = obj as BackgroundWorker;

                        if (null != bgw)
                        {
                            bgw.Dispose();
                        }
                    }
                };

                backgroundWorker.RunWorkerAsync();
            }
            catch
            {
                if (null != backgroundWorker)
                {
                    backgroundWorker.Dispose();
                }

                throw;
            }
        }

        /// <summary>
        /// With no IPesq, the device list is left empty and the method returns early, leaving the
        /// channel list as it was. With devices "A" and "B", the list becomes [re-pair, A, B].
        /// </summary>
        private void UpdateControl()
        {
            m_pesqDevices.Items.Clear();
            m_pesqDevices.Enabled = true;

            if (null != m_Pesq)
            {
                m_pesqDevices.Items.Add(Resources.StringRePair);
                foreach (string pesqDevice in m_Pesq.PesqDevices)
                {
                    m_pesqDevices.Items.Add(pesqDevice);
                }

                string heading = m_Pesq.CurrentMatch;

                if (null == heading)
                {
                    m_heading.Text = Resources.StringPesqHeading;
                }
                else
                {
                    m_heading.Text = Resources.StringPesqHeading + heading;
                }

                SelectCurrentItem();
            }
            else
            {
                IsDirty = false;
                return;
            }

            m_audioChannels.Items.Clear();
            m_audioChannels.Enabled = true;
            foreach (AudioChannel aud in m_Pesq.AudioChannels)
            {
                m_audioChannels.Items.Add(aud);
            }

            if (null != m_Pesq.SelectedAudioChannel)
            {
                m_audioChannels.SelectedItem = m_Pesq.SelectedAudioChannel;
            }
            else
            {
                m_audioChannels.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Index 0 always exists because the re-pair entry is added before this is called. So with
        /// no current match, the re-pair entry is shown.
        /// </summary>
        private void SelectCurrentItem()
        {
            string currentMatch = m_Pesq.CurrentMatch;

            if (null != currentMatch)
            {
                m_pesqDevices.SelectedItem = currentMatch;
            }
            else
            {
                m_pesqDevices.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Wired to SelectionChangeCommitted, which fires only on user picks, so the selections
        /// made in code by SelectCurrentItem don't mark the control dirty.
        /// </summary>
        private void m_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void m_audioChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Splits the pair and clears the stored channel at once, without waiting for Commit, then
        /// redraws from the object's new state.
        /// </summary>
        private void m_reset_Click(object sender, EventArgs e)
        {
            m_Pesq.Split();
            m_Pesq.SelectedAudioChannel = null;
            UpdateControl();
        }

        private void m_resetAll_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
