/*
 * Provides a Windows Forms editor in which a user picks a WCDMA scan function (CPICH, BCH, network
 * or stop), fills in its parameters and sends them to a mobile through a WcdmaScanningAddition.
 * Assigning SelectedObject stores the addition, fills the combo boxes and the two dual-list
 * selectors, and then reads the mobile's current settings back into the controls. Commit and the
 * OnApply handler both gather the selected UARFCN channels and scrambling codes. They start
 * whichever mode the function combo shows and then read the mobile's settings again, so the
 * display matches what the mobile holds. Choosing a function hides every panel and shows only that
 * mode's panels, placed at two shared positions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NORRIRA.Equipment.MIVOTO;
using NORRIRA.Equipment.MIVOTO.TVP.Additions;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Windows.Forms.CategoryGridEditControls;
using NORRIRA.Windows.Forms;
using NORRIRA.Business;

// WcdmaScanningAddition names the control under this namespace, where ItemContainer stands too.
namespace NORRIRA.Windows.Presentation.EMP
{
    /// <summary>
    /// The <see cref="WcdmaScanningControl"/> class defines a control to view and edit
    /// settings for WCDMA scanning
    /// </summary>
    public class WcdmaScanningControl : CategoryGridEditControl
    {

        #region fields

        /// <summary>
        /// Set only through SelectedObject; it is null when the assigned object is not a
        /// WcdmaScanningAddition, and then Commit and OnApply skip every call to the mobile.
        /// </summary>
        private WcdmaScanningAddition m_addition;
        /// <summary>
        /// Maps each scan mode listed in the function combo to its item index;
        /// PopulateFunctionCombo fills it and SetSettingsFromMobile uses it to select the mode the
        /// mobile reports.
        /// </summary>
        private Dictionary<WcdmaScanMode, int> m_scanModeIndexes;
        /// <summary>
        /// Maps each CPICH mode listed in the mode combo to its item index; it is filled by
        /// PopulateCpichModeCombo and read by SetSettingsFromMobile.
        /// </summary>
        private Dictionary<WcdmaScanCpichParameter, int> m_cpichModeIndexes;
        /// <summary>
        /// Location given to the first panel of the active scan mode, at y 48 below the function
        /// combo.
        /// </summary>
        private static readonly Point TopPanelPosition = new Point(0, 48);
        /// <summary>
        /// Location of the second panel of the active mode, 53 pixels under the first, so at y 101.
        /// </summary>
        private static readonly Point BottomPanelPosition = new Point(0, 48 + 53);
        /// <summary>
        /// Owns designer components such as the bitmask tooltip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_label1;
        private System.Windows.Forms.ComboBox m_functionCombo;
        private System.Windows.Forms.Label m_label2;
        private System.Windows.Forms.Label m_label3;
        private System.Windows.Forms.Label m_label4;
        private System.Windows.Forms.Label m_topNLabel;
        private System.Windows.Forms.ComboBox m_cellNoiseCombo;
        private System.Windows.Forms.ComboBox m_pathNoiseCombo;
        private System.Windows.Forms.ComboBox m_modeCombo;
        private System.Windows.Forms.ComboBox m_topNCombo;
        /// <summary>
        /// Holds BandChannel items; the designer limits it to 10 selected channels.
        /// </summary>
        private NORRIRA.Windows.Forms.MultipleSelectDualListControl m_uarfcnSelect;
        /// <summary>
        /// Holds ushort scrambling codes added in PopulateNumberCombos; the designer limits it to
        /// 40 selected codes.
        /// </summary>
        private NORRIRA.Windows.Forms.MultipleSelectDualListControl m_scSelect;
        private System.Windows.Forms.Panel m_cpichPanel;
        private System.Windows.Forms.Panel m_selectPanel;
        private System.Windows.Forms.Panel m_bchPanel;
        private System.Windows.Forms.Label m_label7;
        private System.Windows.Forms.Label m_label6;
        /// <summary>
        /// Text here is read and written as hexadecimal.
        /// </summary>
        private System.Windows.Forms.TextBox m_bitmaskBox;
        /// <summary>
        /// Text here is read and written as a decimal number.
        /// </summary>
        private System.Windows.Forms.TextBox m_timeoutBox;
        private System.Windows.Forms.ToolTip m_bitmaskTip;
        private System.Windows.Forms.Panel m_networkTopPanel;
        private System.Windows.Forms.Label m_label10;
        private System.Windows.Forms.Label m_label11;
        private System.Windows.Forms.ComboBox m_cellEcNoCombo;
        private System.Windows.Forms.ComboBox m_rssiCombo;
        private System.Windows.Forms.Panel m_networkBottomPanel;
        private System.Windows.Forms.Label m_label9;
        private System.Windows.Forms.TextBox m_stopBox3;
        private System.Windows.Forms.TextBox m_startBox3;
        private System.Windows.Forms.TextBox m_stopBox2;
        private System.Windows.Forms.TextBox m_startBox2;
        private System.Windows.Forms.Label m_label13;
        private System.Windows.Forms.TextBox m_stopBox1;
        private System.Windows.Forms.Label m_label12;
        /// <summary>
        /// Its items come from resources as strings and are parsed as the number of intervals to
        /// use.
        /// </summary>
        private System.Windows.Forms.ComboBox m_intervalsCombo;
        private System.Windows.Forms.TextBox m_startBox1;
        private System.Windows.Forms.Panel m_spectrumPanel;
        private System.Windows.Forms.CheckBox m_snapshot;
        private System.Windows.Forms.ComboBox m_averageCombo;
        private System.Windows.Forms.Label m_label14;
        private System.Windows.Forms.ComboBox m_fftCombo;
        private System.Windows.Forms.Label m_label16;
        private System.Windows.Forms.CheckBox m_addChannels;

        #endregion


        /// <summary>
        /// Instantiate a new <see cref="WcdmaScanningControl"/> control
        /// </summary>
        public WcdmaScanningControl()
        {
            // Must run first, because it creates every child control that the rest of the class
            // touches.
            InitializeComponent();
            m_scanModeIndexes = new Dictionary<WcdmaScanMode, int>();
            m_cpichModeIndexes = new Dictionary<WcdmaScanCpichParameter, int>();
        }


        #region properties

        /// <summary>
        /// Value to display or edit
        /// </summary>
        public override object SelectedObject
        {
            get
            {
                return null;
            }
            set
            {
                // The as cast gives null for any other type; the populate and read steps are then
                // skipped, but the base class still receives the value.
                m_addition = value as WcdmaScanningAddition;
                // Controls stay disabled while the lists are filled and the mobile is queried, and
                // are enabled again afterwards whether or not an addition was given.
                EnableAllControls(false);

                if (m_addition != null)
                {
                    // Order matters: the function and CPICH mode combos and their index maps must
                    // be filled before SetSettingsFromMobile looks modes up in them. The UARFCN
                    // list must also hold its channels before SetUarfcnFromMobile selects among
                    // them.
                    PopulateFunctionCombo();
                    PopulateCpichModeCombo();
                    PopulateNumberCombos();
                    PopulateUarfcnSelectControl();

                    CommonControl response = null;
                    // When reading fails, the controls keep the defaults chosen by the populate
                    // calls and the function combo stays on Stop.
                    if (m_addition.ReadSettingsFromMobile(out response))
                    {
                        SetSettingsFromMobile(response);
                    }
                }

                EnableAllControls(true);
                IsDirty = true;
                base.SelectedObject = value;

            } // set
        } // SelectedObject


        #endregion

        #region methods

        /// <summary>
        /// Commit the value from the user interface to the value object
        /// </summary>
        public override void Commit(System.Action doneCallback)
        {
            if (m_addition != null)
            {
                EnableAllControls(false);

                // Selections are copied into new collections that are handed to the addition.
                BandChannelCollection uarfcn = new BandChannelCollection();
                foreach (BandChannel item in m_uarfcnSelect.SelectedItems)
                {
                    uarfcn.Add(item);
                }

                Collection<ushort> scramblingCodes = new Collection<ushort>();
                foreach (ushort scramblingCode in m_scSelect.SelectedItems)
                {
                    scramblingCodes.Add(scramblingCode);
                }

                // Depends on the function combo having a selection, which PopulateFunctionCombo
                // sets to Stop and SetSettingsFromMobile always sets again.
                switch ((m_functionCombo.SelectedItem as ItemContainer<WcdmaScanMode>).Item)
                {
                    case WcdmaScanMode.Cpich:
                        WcdmaScanCpichParameter cpichParameter = (m_modeCombo.SelectedItem as ItemContainer<WcdmaScanCpichParameter>).Item;
                        // The combos hold boxed numbers, and ConvertToInt16 turns each into a
                        // short, or 0 if it cannot be converted.
                        short cellNoiseFloor = ConvertToInt16(m_cellNoiseCombo.SelectedItem);
                        short pathNoiseFloor = ConvertToInt16(m_pathNoiseCombo.SelectedItem);
                        ushort topN = ConvertToUInt16(m_topNCombo.SelectedItem);
                        m_addition.StartCpichScanning(cpichParameter, uarfcn, scramblingCodes, topN, cellNoiseFloor, pathNoiseFloor);
                        break;
                    case WcdmaScanMode.Bch:
                        // The timeout is parsed as decimal and the mask as hex, so mask text "11"
                        // sends 17.
                        ushort scanRepetitionTimeout = ConvertToUInt16(m_timeoutBox.Text);
                        uint bchDetectionMask = ConvertToUInt32FromHex(m_bitmaskBox.Text);
                        m_addition.StartBchScanning(uarfcn, scramblingCodes, scanRepetitionTimeout, bchDetectionMask, m_snapshot.Checked);
                        break;
                    case WcdmaScanMode.Network:
                        short rssi = ConvertToInt16(m_rssiCombo.SelectedItem);
                        short cellEcNo = ConvertToInt16(m_cellEcNoCombo.SelectedItem);
                        Collection<UarfcnInterval> intervals = new Collection<UarfcnInterval>();
                        // Gives 0 when no interval count is selected, and then an empty interval
                        // list is sent.
                        int numberOfIntervals = ConvertToInt16(m_intervalsCombo.SelectedItem);

                        // Each check adds one more interval, so a count of 2 sends the pairs from
                        // boxes 1 and 2 and ignores box 3.
                        if (numberOfIntervals >= 1)
                        {
                            // Start or stop text that is empty or not a number becomes 0.
                            intervals.Add(new UarfcnInterval(ConvertToUInt16(m_startBox1.Text), ConvertToUInt16(m_stopBox1.Text)));
                        }
                        if (numberOfIntervals >= 2)
                        {
                            intervals.Add(new UarfcnInterval(ConvertToUInt16(m_startBox2.Text), ConvertToUInt16(m_stopBox2.Text)));
                        }
                        if (numberOfIntervals >= 3)
                        {
                            intervals.Add(new UarfcnInterval(ConvertToUInt16(m_startBox3.Text), ConvertToUInt16(m_stopBox3.Text)));
                        }

                        m_addition.StartNetworkScanning(intervals, rssi, cellEcNo, m_addChannels.Checked);
                        break;
                    // Stop, and any mode without its own case, stops scanning.
                    default:
                        m_addition.StopScanning();
                        break;
                }

                // Reading the settings back after the start or stop call makes the controls show
                // what the mobile accepted.
                CommonControl response = null;
                if (m_addition.ReadSettingsFromMobile(out response))
                {
                    SetSettingsFromMobile(response);
                }

                EnableAllControls(true);
            }

            // The callback runs even when no addition is set.
            doneCallback();
            IsDirty = true;
        } // Commit


        /// <summary>
        /// Update the GUI based on a response
        /// </summary>
        /// <param name="response">Wcdma scan mode</param>
        private void SetSettingsFromMobile(CommonControl response)
        {
            // The response is parsed into typed settings; on any result other than Success the
            // function combo falls back to Stop.
            WcdmaNetworkScanMode settings = new WcdmaNetworkScanMode(response);
            if (settings.Result == CCResultCode.Success)
            {
                // The index map has entries only for the modes PopulateFunctionCombo listed, so
                // the reported mode must be one of them. Setting the index fires
                // OnFunctionChanged, which swaps the panels before the mode's values are filled
                // in.
                m_functionCombo.SelectedIndex = m_scanModeIndexes[settings.NetworkScanMode];

                if (settings.NetworkScanMode == WcdmaScanMode.Cpich)
                {
                    // Values are matched against the numeric items added by PopulateNumberCombos.
                    m_cellNoiseCombo.SelectedItem = settings.CpichParameterCellNoiseFloor;
                    m_pathNoiseCombo.SelectedItem = settings.CpichParameterPathNoiseFloor;
                    // Setting this index fires OnModeChanged, which switches between the top-N
                    // combo and the scrambling code list.
                    m_modeCombo.SelectedIndex = m_cpichModeIndexes[settings.CpichParameterMode];
                    m_topNCombo.SelectedItem = settings.CpichParameterTopNCount;
                }
                

                if (settings.NetworkScanMode == WcdmaScanMode.Bch)
                {
                    m_timeoutBox.Text = settings.BchParameterTimeout.ToString(CultureInfo.CurrentCulture);
                    // The mask is shown as uppercase hex with no prefix, matching the hex parse in
                    // Commit; for example 17 is shown as 11.
                    m_bitmaskBox.Text = settings.BchParameterBchMask.ToString("X", CultureInfo.CurrentCulture);
                }

                if (settings.NetworkScanMode == WcdmaScanMode.Network)
                {
                    m_rssiCombo.SelectedItem = settings.NetworkParameterRssiLimit;
                    m_cellEcNoCombo.SelectedItem = settings.NetworkParameterCellThreshold;
                    m_addChannels.Checked = settings.NetworkParameterIncAddChannels;
                    SetIntervalFromMobile(settings);
                }

                // Network mode works from UARFCN intervals instead, so the channel and code lists
                // are restored only for CPICH and BCH.
                if (settings.NetworkScanMode == WcdmaScanMode.Cpich || settings.NetworkScanMode == WcdmaScanMode.Bch)
                {
                    SetUarfcnFromMobile(settings);
                    SetScramblingCodesFromMobile(settings);
                }
            }
            else
            {
                m_functionCombo.SelectedIndex = m_scanModeIndexes[WcdmaScanMode.Stop];
            }
        } // SetSettingsFromMobile


        /// <summary>
        /// Update the GUI based on a response
        /// </summary>
        /// <param name="response">Wcdma scan mode</param>
        private void SetUarfcnFromMobile(WcdmaNetworkScanMode response)
        {
            // Walks the available channels once and selects each channel whose number the mobile
            // lists. Each matched number is removed, so the loop can stop as soon as every number
            // is found; numbers with no matching available channel are ignored.
            Collection<ushort> uarfcn = response.UarfcnChannelNumberList;
            if (uarfcn.Count > 0)
            {
                // AvaliableUarfcn builds a fresh collection from the addition's bands on each
                // read.
                foreach (BandChannel channel in AvaliableUarfcn)
                {                    
                    if (uarfcn.Contains((ushort)channel.Descriptor.ChannelNumber))
                    {
                        uarfcn.Remove((ushort)channel.Descriptor.ChannelNumber);
                        m_uarfcnSelect.SelectItem(channel);
                    }
                    // Stops early once every reported number has been matched.
                    if (uarfcn.Count == 0)
                    {
                        break;
                    }
                }
            }
        } // SetUarfcnFromMobile


        /// <summary>
        /// Update the GUI based on a response
        /// </summary>
        /// <param name="response">Wcdma scan mode</param>
        private void SetScramblingCodesFromMobile(WcdmaNetworkScanMode response)
        {
            // Each code the mobile reports is selected in the scrambling code list that
            // PopulateNumberCombos filled.
            Collection<ushort> sc = response.ScramblingCodeList;
            foreach (ushort channel in sc)
            {
                m_scSelect.SelectItem(channel);
            } //foreach
        } //SetScramblingCodesFromMobile


        /// <summary>
        /// Update the GUI based on a response
        /// </summary>
        /// <param name="response">Wcdma scan mode</param>
        private void SetIntervalFromMobile(WcdmaNetworkScanMode response)
        {
            // Fills up to three start/stop box pairs in order. Extra intervals are ignored, and
            // boxes for missing intervals keep their previous text.
            Collection<UarfcnInterval> uarfcnInterval = response.UarfcnInterval;
            if (uarfcnInterval.Count >= 1)
            {
                m_startBox1.Text = uarfcnInterval[0].Min.ToString(CultureInfo.CurrentCulture);
                m_stopBox1.Text = uarfcnInterval[0].Max.ToString(CultureInfo.CurrentCulture);
            }
            if (uarfcnInterval.Count >= 2)
            {
                m_startBox2.Text = uarfcnInterval[1].Min.ToString(CultureInfo.CurrentCulture);
                m_stopBox2.Text = uarfcnInterval[1].Max.ToString(CultureInfo.CurrentCulture);
            }
            if (uarfcnInterval.Count >= 3)
            {
                m_startBox3.Text = uarfcnInterval[2].Min.ToString(CultureInfo.CurrentCulture);
                m_stopBox3.Text = uarfcnInterval[2].Max.ToString(CultureInfo.CurrentCulture);
            }
        } // SetIntervalFromMobile


        /// <summary>
        /// Populate user interface controls of types that require
        /// an object container
        /// </summary>
        private void PopulateUarfcnSelectControl()
        {
            // Adds every available channel, in the order AvaliableUarfcn yields them, to the
            // selectable list.
            foreach (BandChannel uarfcn in AvaliableUarfcn)
            {
                m_uarfcnSelect.AddItem(uarfcn);
            } // foreach

        } // PopulateUarfcnSelectControl


        /// <summary>
        /// Updates the channel mode combobox.
        /// </summary>
        private void PopulateFunctionCombo()
        {
            // Items are added in the ascending value order that Enum.GetValues returns, leaving
            // out FastNetworkService and NetworkScanning.
            m_functionCombo.Items.Clear();
            WcdmaScanMode scanMode = WcdmaScanMode.Stop;
            foreach (WcdmaScanMode value in Enum.GetValues(typeof(WcdmaScanMode)))
            {
                if (value != WcdmaScanMode.FastNetworkService && value != WcdmaScanMode.NetworkScanning)
                {
                    ItemContainer<WcdmaScanMode> item = new ItemContainer<WcdmaScanMode>(value);
                    // Add returns the new item's position, which is stored so a mode can later be
                    // selected by index.
                    int index = m_functionCombo.Items.Add(item);
                    m_scanModeIndexes.Add(value, index);
                    // Preselecting Stop fires OnFunctionChanged, which hides every mode panel
                    // until another function is chosen.
                    if (value == scanMode)
                    {
                        m_functionCombo.SelectedItem = item;
                    }
                } // if
            } // foreach
        } // PopulateFunctionCombo


        /// <summary>
        /// Updates the cpich mode combobox.
        /// </summary>
        private void PopulateCpichModeCombo()
        {
            // Lists every CPICH mode except Stop, recording each item's index, and preselects
            // TopN.
            m_modeCombo.Items.Clear();
            WcdmaScanCpichParameter cpichMode = WcdmaScanCpichParameter.TopN;
            foreach (WcdmaScanCpichParameter value in Enum.GetValues(typeof(WcdmaScanCpichParameter)))
            {
                if (value != WcdmaScanCpichParameter.Stop)
                {
                    ItemContainer<WcdmaScanCpichParameter> item = new ItemContainer<WcdmaScanCpichParameter>(value);
                    int index = m_modeCombo.Items.Add(item);
                    m_cpichModeIndexes.Add(value, index);
                    if (value == cpichMode)
                    {
                        // Selecting TopN fires OnModeChanged, which shows the top-N count and
                        // hides the scrambling code list.
                        m_modeCombo.SelectedItem = item;
                    }
                } // if
            } // foreach
        } // PopulateCpichModeCombo


        /// <summary>
        /// Updates the number comboboxes.
        /// </summary>
        private void PopulateNumberCombos()
        {
            // The five combos are cleared so each holds only the ranges defined by
            // WcdmaNetworkScanMode, with that class's defaults selected.
            m_cellNoiseCombo.Items.Clear();
            m_pathNoiseCombo.Items.Clear();
            m_topNCombo.Items.Clear();
            m_cellEcNoCombo.Items.Clear();
            m_rssiCombo.Items.Clear();

            // Noise floor values run from the range maximum down to its minimum, so the list is in
            // descending order; both noise combos get the same values.
            for (short i = WcdmaNetworkScanMode.NoiseFloorRange.Max; i >= WcdmaNetworkScanMode.NoiseFloorRange.Min; i--)
            {
                m_cellNoiseCombo.Items.Add(i);
                m_pathNoiseCombo.Items.Add(i);
            }
            m_cellNoiseCombo.SelectedItem = WcdmaNetworkScanMode.CellNoiseFloorDefault;
            m_pathNoiseCombo.SelectedItem = WcdmaNetworkScanMode.PathNoiseFloorDefault;

            // Top-N counts are listed in ascending order as ushort values.
            for (ushort i = WcdmaNetworkScanMode.TopNRange.Min; i <= WcdmaNetworkScanMode.TopNRange.Max; i++)
            {
                m_topNCombo.Items.Add(i);
            }
            m_topNCombo.SelectedItem = WcdmaNetworkScanMode.TopNDefault;

            // Cell Ec/No thresholds are sbyte values listed from maximum down to minimum; Commit
            // reads them back through ConvertToInt16.
            for (sbyte i = WcdmaNetworkScanMode.CellThresholdRange.Max; i >= WcdmaNetworkScanMode.CellThresholdRange.Min; i--)
            {
                m_cellEcNoCombo.Items.Add(i);
            }
            m_cellEcNoCombo.SelectedItem = WcdmaNetworkScanMode.CellThresholdDefault;

            // RSSI limits are listed in ascending order as short values.
            for (short i = WcdmaNetworkScanMode.RssiRange.Min; i <= WcdmaNetworkScanMode.RssiRange.Max; i++)
            {
                m_rssiCombo.Items.Add(i);
            }
            m_rssiCombo.SelectedItem = WcdmaNetworkScanMode.RssiDefault;

            // Every scrambling code in the range becomes a selectable item in the code list.
            for (ushort i = WcdmaNetworkScanMode.ScramblingCodeRange.Min; i <= WcdmaNetworkScanMode.ScramblingCodeRange.Max; i++)
            {
                m_scSelect.AddItem(i);
            }

            // The timeout box starts with the default timeout in decimal.
            m_timeoutBox.Text = WcdmaNetworkScanMode.DefaultTimeout.ToString(CultureInfo.CurrentCulture);
        } // PopulateNumberCombos


        /// <summary>
        /// Hides all panels.
        /// </summary>
        private void HideAllPanels()
        {
            // Called before each Show method, so only the chosen mode's panels end up visible.
            m_networkTopPanel.Visible = false;
            m_networkBottomPanel.Visible = false;
            m_bchPanel.Visible = false;
            m_cpichPanel.Visible = false;
            m_spectrumPanel.Visible = false;
            m_selectPanel.Visible = false;
        } // HideAllPanels

        /// <summary>
        /// Shows cpich panels.
        /// </summary>
        private void ShowCpichPanels()
        {
            // Each mode's panels share the two fixed positions, so its first panel goes on top and
            // its second below, with tab order following the same order.
            m_cpichPanel.Location = TopPanelPosition;
            m_selectPanel.Location = BottomPanelPosition;

            m_cpichPanel.TabIndex = 1;
            m_selectPanel.TabIndex = 2;

            m_cpichPanel.Visible = true;
            m_selectPanel.Visible = true;

            // Called directly to apply the top-N versus list visibility again, because the BCH
            // panels may have left the scrambling code list visible.
            OnModeChanged(null, null);
        }

        /// <summary>
        /// Shows bch panels.
        /// </summary>
        private void ShowBchPanels()
        {
            m_bchPanel.Location = TopPanelPosition;
            m_selectPanel.Location = BottomPanelPosition;

            m_bchPanel.TabIndex = 1;
            m_selectPanel.TabIndex = 2;

            m_bchPanel.Visible = true;
            // BCH always shows the scrambling code list, which CPICH top-N mode hides.
            m_scSelect.Visible = true;
            m_selectPanel.Visible = true;
        }

        /// <summary>
        /// Shows network scanning panels.
        /// </summary>
        private void ShowNetworkPanels()
        {
            m_networkTopPanel.Location = TopPanelPosition;
            m_networkBottomPanel.Location = BottomPanelPosition;

            m_networkTopPanel.TabIndex = 1;
            m_networkBottomPanel.TabIndex = 2;

            m_networkTopPanel.Visible = true;
            m_networkBottomPanel.Visible = true;
        }

        /// <summary>
        /// Enables/disable all controls.
        /// </summary>
        private void EnableAllControls(bool enable)
        {
            // Child controls follow their panel's Enabled state, so disabling the function combo
            // and these panels blocks input during a round trip to the mobile.
            m_functionCombo.Enabled = enable;
            m_networkTopPanel.Enabled = enable;
            m_networkBottomPanel.Enabled = enable;
            m_cpichPanel.Enabled = enable;
            m_bchPanel.Enabled = enable;
            m_selectPanel.Enabled = enable;
        }


        /// <summary>
        /// Called when the apply button is pressed.
        /// </summary>
        private void OnApply(object sender, System.EventArgs e)
        {
            // Runs the same start-and-read-back steps as Commit, without invoking a callback or
            // setting IsDirty.
            if (m_addition != null)
            {
                EnableAllControls(false);

                BandChannelCollection uarfcn = new BandChannelCollection();
                foreach (BandChannel item in m_uarfcnSelect.SelectedItems)
                {
                    uarfcn.Add(item);
                }

                Collection<ushort> scramblingCodes = new Collection<ushort>();
                foreach (ushort scramblingCode in m_scSelect.SelectedItems)
                {
                    scramblingCodes.Add(scramblingCode);
                }

                // Depends on the function combo having a selection, as in Commit.
                switch ((m_functionCombo.SelectedItem as ItemContainer<WcdmaScanMode>).Item)
                {
                    case WcdmaScanMode.Cpich:
                        WcdmaScanCpichParameter cpichParameter = (m_modeCombo.SelectedItem as ItemContainer<WcdmaScanCpichParameter>).Item;
                        short cellNoiseFloor = ConvertToInt16(m_cellNoiseCombo.SelectedItem);
                        short pathNoiseFloor = ConvertToInt16(m_pathNoiseCombo.SelectedItem);
                        ushort topN = ConvertToUInt16(m_topNCombo.SelectedItem);
                        m_addition.StartCpichScanning(cpichParameter, uarfcn, scramblingCodes, topN, cellNoiseFloor, pathNoiseFloor);
                        break;
                    case WcdmaScanMode.Bch:
                        ushort scanRepetitionTimeout = ConvertToUInt16(m_timeoutBox.Text);
                        uint bchDetectionMask = ConvertToUInt32FromHex(m_bitmaskBox.Text);
                        m_addition.StartBchScanning(uarfcn, scramblingCodes, scanRepetitionTimeout, bchDetectionMask, m_snapshot.Checked);
                        break;
                    case WcdmaScanMode.Network:
                        Collection<UarfcnInterval> intervals = new Collection<UarfcnInterval>();
                        // Gives 0 when no count is selected, and then the interval list stays
                        // empty.
                        int numberOfIntervals = ConvertToInt16(m_intervalsCombo.SelectedItem);

                        if (numberOfIntervals >= 1)
                        {
                            intervals.Add(new UarfcnInterval(ConvertToUInt16(m_startBox1.Text), ConvertToUInt16(m_stopBox1.Text)));
                        }
                        if (numberOfIntervals >= 2)
                        {
                            intervals.Add(new UarfcnInterval(ConvertToUInt16(m_startBox2.Text), ConvertToUInt16(m_stopBox2.Text)));
                        }
                        if (numberOfIntervals >= 3)
                        {
                            intervals.Add(new UarfcnInterval(ConvertToUInt16(m_startBox3.Text), ConvertToUInt16(m_stopBox3.Text)));
                        }

                        // The RSSI limit and Ec/No threshold are read after the intervals are
                        // built; both give 0 if they cannot be converted.
                        short rssi = ConvertToInt16(m_rssiCombo.SelectedItem);
                        short cellEcNo = ConvertToInt16(m_cellEcNoCombo.SelectedItem);
                        m_addition.StartNetworkScanning(intervals, rssi, cellEcNo, m_addChannels.Checked);
                        break;
                    default:
                        m_addition.StopScanning();
                        break;
                }

                // The mobile is read back so the controls show the settings it now holds.
                CommonControl response = null;
                if (m_addition.ReadSettingsFromMobile(out response))
                {
                    SetSettingsFromMobile(response);
                }

                EnableAllControls(true);
            }
        } // OnApply

        /// <summary>
        /// Suppresses keyboard input
        /// </summary>
        /// <param name="sender">Sender instance</param>
        /// <param name="e">Event arguments</param>
        private void OnComboKeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled stops typing into the combos, so values can only
            // be picked from their lists.
            e.Handled = true;
        } // OnComboKeyPress


        /// <summary>
        /// Called when changing the mode.
        /// </summary>
        private void OnModeChanged(object sender, System.EventArgs e)
        {
            // List mode shows the scrambling code list for choosing codes, and TopN shows the
            // count combo instead; other modes change nothing.
            WcdmaScanCpichParameter res = (m_modeCombo.SelectedItem as ItemContainer<WcdmaScanCpichParameter>).Item;

            switch (res)
            {
                case WcdmaScanCpichParameter.List:
                    m_topNLabel.Visible = false;
                    m_topNCombo.Visible = false;
                    m_scSelect.Visible = true;
                    break;
                case WcdmaScanCpichParameter.TopN:
                    m_topNLabel.Visible = true;
                    m_topNCombo.Visible = true;
                    m_scSelect.Visible = false;
                    break;
                default:
                    break;
            }
        } // OnModeChanged


        /// <summary>
        /// Called when changing the number of intervals.
        /// </summary>
        private void OnNumberOfIntervalsChanged(object sender, System.EventArgs e)
        {
            // The selected item is a resource string, so it is parsed. The first box pair is never
            // hidden, and counts other than 1 to 3 leave visibility unchanged.
            switch (int.Parse(m_intervalsCombo.SelectedItem.ToString(), CultureInfo.CurrentCulture))
            {
                case 1:
                    m_stopBox2.Visible = false;
                    m_startBox2.Visible = false;

                    m_stopBox3.Visible = false;
                    m_startBox3.Visible = false;
                    break;
                case 2:
                    m_stopBox2.Visible = true;
                    m_startBox2.Visible = true;

                    m_stopBox3.Visible = false;
                    m_startBox3.Visible = false;
                    break;
                case 3:
                    m_stopBox2.Visible = true;
                    m_startBox2.Visible = true;

                    m_stopBox3.Visible = true;
                    m_startBox3.Visible = true;
                    break;
                default:
                    break;
            }
        } // OnNumberOfIntervalsChanged


        /// <summary>
        /// Called when changing the channel mode.
        /// </summary>
        private void OnFunctionChanged(object sender, System.EventArgs e)
        {
            // Every branch hides all panels first, so switching modes never leaves panels from the
            // previous mode showing.
            switch ((m_functionCombo.SelectedItem as ItemContainer<WcdmaScanMode>).Item)
            {
                case WcdmaScanMode.Cpich:
                    HideAllPanels();
                    ShowCpichPanels();
                    break;
                case WcdmaScanMode.Bch:
                    HideAllPanels();
                    ShowBchPanels();
                    break;
                case WcdmaScanMode.Network:
                    HideAllPanels();
                    ShowNetworkPanels();
                    break;
                case WcdmaScanMode.Stop:
                    HideAllPanels();
                    break;
                default:
                    HideAllPanels();
                    break;
            }
        } // OnFunctionChanged

        /// <summary>
        /// Called when the bitmask tooltip is activated.
        /// </summary>
        private void OnBitmaskActive(object sender, System.EventArgs e)
        {
            // Shown when the mask box gains focus and placed just to the right of it: x is the box
            // width plus its right margin, and y is 0.
            m_bitmaskTip.Show("Set all bits in the range 0-32 to include corresponding timeslot in detection." + Environment.NewLine +
                "E.g. if the desired detection mask is 17 (dec) include all timeslots with index 0 and 4 and enter 11 (hex).",
                m_bitmaskBox, m_bitmaskBox.Width + m_bitmaskBox.Margin.Right, 0);
        } // OnBitmaskActive


        /// <summary>
        /// Called when bitmask tooltip is not longer active.
        /// </summary>
        private void OnBitmaskLeave(object sender, System.EventArgs e)
        {
            // Hidden when the mask box loses focus, pairing with OnBitmaskActive.
            m_bitmaskTip.Hide(m_bitmaskBox);
        } // OnBitmaskLeave

        #region static methods

        /// <summary>
        /// Converts an value to a short.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>Short value.</returns>
        private static short ConvertToInt16(object value)
        {
            // Returns 0 when the value is not a number or is out of range; a null value also gives
            // 0 through Convert.ToInt16.
            short temp = 0;
            try { temp = Convert.ToInt16(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { }
            catch (OverflowException) { }
            return temp;
        } // ConvertToInt16


        /// <summary>
        /// Converts an value to a ushort.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>Short value.</returns>
        private static ushort ConvertToUInt16(object value)
        {
            ushort temp = 0;
            // Returns 0 on bad format or overflow, so negative text such as "-1" becomes 0.
            try { temp = Convert.ToUInt16(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { }
            catch (OverflowException) { }
            return temp;
        } // ConvertToUInt16


        /// <summary>
        /// Converts an hex value to uint.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>Unsigned integer value.</returns>
        private static uint ConvertToUInt32FromHex(string value)
        {
            // Base 16 makes text such as "1F" parse to 31; each caught failure leaves the result
            // at 0.
            const int hex = 16;
            uint temp = 0;
            try { temp = Convert.ToUInt32(value, hex); }
            catch (ArgumentException) { }
            catch (FormatException) { }
            catch (OverflowException) { }

            return temp;
        } // ConvertToUInt32FromHex

        #endregion


        #region Auto generated code


        /// <summary>
        /// Collection of available UARFCN channels.
        /// <returns>Collection of available UARFCN channels.</returns>
        /// </summary>
        private BandChannelCollection AvaliableUarfcn
        {
            // Builds a new collection on every read from the addition's bands and skips null
            // bands. Paired bands contribute their downlink and additional downlink channels, and
            // other bands their channels and additional channels, in that order.
            get
            {
                BandChannelCollection temp = new BandChannelCollection();
                foreach (Band band in m_addition.Uarfcn)
                {
                    if (band != null)
                    {
                        PairedBand rBand = band as PairedBand;
                        if (rBand != null)
                        {
                            // It is a RAN band. We should then get the downlink channels for this RAN band
                            // since that is what the phone supports
                            temp.AddRange(rBand.DownlinkChannels);
                            temp.AddRange(rBand.AdditionalDownlinkChannels);
                        }
                        else
                        {
                            // It is a UTRA band.
                            temp.AddRange(band.Channels);
                            temp.AddRange(band.AdditionalChannels);
                        }
                    }
                }
                return temp;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the components container; the base class then
            // finishes the dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WcdmaScanningControl));
            this.m_label1 = new System.Windows.Forms.Label();
            this.m_functionCombo = new System.Windows.Forms.ComboBox();
            this.m_label2 = new System.Windows.Forms.Label();
            this.m_label3 = new System.Windows.Forms.Label();
            this.m_label4 = new System.Windows.Forms.Label();
            this.m_topNLabel = new System.Windows.Forms.Label();
            this.m_pathNoiseCombo = new System.Windows.Forms.ComboBox();
            this.m_modeCombo = new System.Windows.Forms.ComboBox();
            this.m_topNCombo = new System.Windows.Forms.ComboBox();
            this.m_uarfcnSelect = new NORRIRA.Windows.Forms.MultipleSelectDualListControl();
            this.m_scSelect = new NORRIRA.Windows.Forms.MultipleSelectDualListControl();
            this.m_cpichPanel = new System.Windows.Forms.Panel();
            this.m_cellNoiseCombo = new System.Windows.Forms.ComboBox();
            this.m_selectPanel = new System.Windows.Forms.Panel();
            this.m_bchPanel = new System.Windows.Forms.Panel();
            this.m_snapshot = new System.Windows.Forms.CheckBox();
            this.m_label7 = new System.Windows.Forms.Label();
            this.m_label6 = new System.Windows.Forms.Label();
            this.m_bitmaskBox = new System.Windows.Forms.TextBox();
            this.m_timeoutBox = new System.Windows.Forms.TextBox();
            this.m_bitmaskTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_networkTopPanel = new System.Windows.Forms.Panel();
            this.m_addChannels = new System.Windows.Forms.CheckBox();
            this.m_label10 = new System.Windows.Forms.Label();
            this.m_label11 = new System.Windows.Forms.Label();
            this.m_cellEcNoCombo = new System.Windows.Forms.ComboBox();
            this.m_rssiCombo = new System.Windows.Forms.ComboBox();
            this.m_networkBottomPanel = new System.Windows.Forms.Panel();
            this.m_stopBox3 = new System.Windows.Forms.TextBox();
            this.m_startBox3 = new System.Windows.Forms.TextBox();
            this.m_stopBox2 = new System.Windows.Forms.TextBox();
            this.m_startBox2 = new System.Windows.Forms.TextBox();
            this.m_label13 = new System.Windows.Forms.Label();
            this.m_stopBox1 = new System.Windows.Forms.TextBox();
            this.m_label12 = new System.Windows.Forms.Label();
            this.m_intervalsCombo = new System.Windows.Forms.ComboBox();
            this.m_startBox1 = new System.Windows.Forms.TextBox();
            this.m_label9 = new System.Windows.Forms.Label();
            this.m_spectrumPanel = new System.Windows.Forms.Panel();
            this.m_averageCombo = new System.Windows.Forms.ComboBox();
            this.m_label14 = new System.Windows.Forms.Label();
            this.m_fftCombo = new System.Windows.Forms.ComboBox();
            this.m_label16 = new System.Windows.Forms.Label();
            this.m_cpichPanel.SuspendLayout();
            this.m_selectPanel.SuspendLayout();
            this.m_bchPanel.SuspendLayout();
            this.m_networkTopPanel.SuspendLayout();
            this.m_networkBottomPanel.SuspendLayout();
            this.m_spectrumPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_label1
            // 
            resources.ApplyResources(this.m_label1, "m_label1");
            this.m_label1.Name = "m_label1";
            // 
            // m_functionCombo
            // 
            this.m_functionCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_functionCombo, "m_functionCombo");
            this.m_functionCombo.Name = "m_functionCombo";
            this.m_functionCombo.SelectedIndexChanged += new System.EventHandler(this.OnFunctionChanged);
            this.m_functionCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_label2
            // 
            resources.ApplyResources(this.m_label2, "m_label2");
            this.m_label2.Name = "m_label2";
            // 
            // m_label3
            // 
            resources.ApplyResources(this.m_label3, "m_label3");
            this.m_label3.Name = "m_label3";
            // 
            // m_label4
            // 
            resources.ApplyResources(this.m_label4, "m_label4");
            this.m_label4.Name = "m_label4";
            // 
            // m_topNLabel
            // 
            resources.ApplyResources(this.m_topNLabel, "m_topNLabel");
            this.m_topNLabel.Name = "m_topNLabel";
            // 
            // m_pathNoiseCombo
            // 
            this.m_pathNoiseCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_pathNoiseCombo, "m_pathNoiseCombo");
            this.m_pathNoiseCombo.Name = "m_pathNoiseCombo";
            this.m_pathNoiseCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_modeCombo
            // 
            this.m_modeCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_modeCombo, "m_modeCombo");
            this.m_modeCombo.Name = "m_modeCombo";
            this.m_modeCombo.SelectedIndexChanged += new System.EventHandler(this.OnModeChanged);
            this.m_modeCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_topNCombo
            // 
            this.m_topNCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_topNCombo, "m_topNCombo");
            this.m_topNCombo.Name = "m_topNCombo";
            this.m_topNCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_uarfcnSelect
            // 
            this.m_uarfcnSelect.LabelSource = "Selected";
            this.m_uarfcnSelect.LabelTarget = "Available";
            this.m_uarfcnSelect.MaximumSelected = 10;
            resources.ApplyResources(this.m_uarfcnSelect, "m_uarfcnSelect");
            this.m_uarfcnSelect.Name = "m_uarfcnSelect";
            this.m_uarfcnSelect.SortAlphabetically = false;
            this.m_uarfcnSelect.SortNumerical = true;
            // 
            // m_scSelect
            // 
            this.m_scSelect.LabelSource = "Selected";
            this.m_scSelect.LabelTarget = "Available";
            this.m_scSelect.MaximumSelected = 40;
            resources.ApplyResources(this.m_scSelect, "m_scSelect");
            this.m_scSelect.Name = "m_scSelect";
            this.m_scSelect.SortAlphabetically = false;
            this.m_scSelect.SortNumerical = true;
            // 
            // m_cpichPanel
            // 
            resources.ApplyResources(this.m_cpichPanel, "m_cpichPanel");
            this.m_cpichPanel.Controls.Add(this.m_label2);
            this.m_cpichPanel.Controls.Add(this.m_topNLabel);
            this.m_cpichPanel.Controls.Add(this.m_label4);
            this.m_cpichPanel.Controls.Add(this.m_label3);
            this.m_cpichPanel.Controls.Add(this.m_pathNoiseCombo);
            this.m_cpichPanel.Controls.Add(this.m_modeCombo);
            this.m_cpichPanel.Controls.Add(this.m_topNCombo);
            this.m_cpichPanel.Controls.Add(this.m_cellNoiseCombo);
            this.m_cpichPanel.Name = "m_cpichPanel";
            // 
            // m_cellNoiseCombo
            // 
            this.m_cellNoiseCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_cellNoiseCombo, "m_cellNoiseCombo");
            this.m_cellNoiseCombo.Name = "m_cellNoiseCombo";
            this.m_cellNoiseCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_selectPanel
            // 
            resources.ApplyResources(this.m_selectPanel, "m_selectPanel");
            this.m_selectPanel.Controls.Add(this.m_uarfcnSelect);
            this.m_selectPanel.Controls.Add(this.m_scSelect);
            this.m_selectPanel.Name = "m_selectPanel";
            // 
            // m_bchPanel
            // 
            resources.ApplyResources(this.m_bchPanel, "m_bchPanel");
            this.m_bchPanel.Controls.Add(this.m_snapshot);
            this.m_bchPanel.Controls.Add(this.m_label7);
            this.m_bchPanel.Controls.Add(this.m_label6);
            this.m_bchPanel.Controls.Add(this.m_bitmaskBox);
            this.m_bchPanel.Controls.Add(this.m_timeoutBox);
            this.m_bchPanel.Name = "m_bchPanel";
            // 
            // m_snapshot
            // 
            resources.ApplyResources(this.m_snapshot, "m_snapshot");
            this.m_snapshot.Name = "m_snapshot";
            this.m_snapshot.UseVisualStyleBackColor = true;
            // 
            // m_label7
            // 
            resources.ApplyResources(this.m_label7, "m_label7");
            this.m_label7.Name = "m_label7";
            // 
            // m_label6
            // 
            resources.ApplyResources(this.m_label6, "m_label6");
            this.m_label6.Name = "m_label6";
            // 
            // m_bitmaskBox
            // 
            resources.ApplyResources(this.m_bitmaskBox, "m_bitmaskBox");
            this.m_bitmaskBox.Name = "m_bitmaskBox";
            this.m_bitmaskBox.Enter += new System.EventHandler(this.OnBitmaskActive);
            this.m_bitmaskBox.Leave += new System.EventHandler(this.OnBitmaskLeave);
            // 
            // m_timeoutBox
            // 
            resources.ApplyResources(this.m_timeoutBox, "m_timeoutBox");
            this.m_timeoutBox.Name = "m_timeoutBox";
            // 
            // m_bitmaskTip
            // 
            this.m_bitmaskTip.AutoPopDelay = 50000;
            this.m_bitmaskTip.InitialDelay = 500;
            this.m_bitmaskTip.ReshowDelay = 100;
            // 
            // m_networkTopPanel
            // 
            resources.ApplyResources(this.m_networkTopPanel, "m_networkTopPanel");
            this.m_networkTopPanel.Controls.Add(this.m_addChannels);
            this.m_networkTopPanel.Controls.Add(this.m_label10);
            this.m_networkTopPanel.Controls.Add(this.m_label11);
            this.m_networkTopPanel.Controls.Add(this.m_cellEcNoCombo);
            this.m_networkTopPanel.Controls.Add(this.m_rssiCombo);
            this.m_networkTopPanel.Name = "m_networkTopPanel";
            // 
            // m_addChannels
            // 
            resources.ApplyResources(this.m_addChannels, "m_addChannels");
            this.m_addChannels.Name = "m_addChannels";
            this.m_addChannels.UseVisualStyleBackColor = true;
            // 
            // m_label10
            // 
            resources.ApplyResources(this.m_label10, "m_label10");
            this.m_label10.Name = "m_label10";
            // 
            // m_label11
            // 
            resources.ApplyResources(this.m_label11, "m_label11");
            this.m_label11.Name = "m_label11";
            // 
            // m_cellEcNoCombo
            // 
            this.m_cellEcNoCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_cellEcNoCombo, "m_cellEcNoCombo");
            this.m_cellEcNoCombo.Name = "m_cellEcNoCombo";
            this.m_cellEcNoCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_rssiCombo
            // 
            this.m_rssiCombo.FormattingEnabled = true;
            resources.ApplyResources(this.m_rssiCombo, "m_rssiCombo");
            this.m_rssiCombo.Name = "m_rssiCombo";
            this.m_rssiCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_networkBottomPanel
            // 
            resources.ApplyResources(this.m_networkBottomPanel, "m_networkBottomPanel");
            this.m_networkBottomPanel.Controls.Add(this.m_stopBox3);
            this.m_networkBottomPanel.Controls.Add(this.m_startBox3);
            this.m_networkBottomPanel.Controls.Add(this.m_stopBox2);
            this.m_networkBottomPanel.Controls.Add(this.m_startBox2);
            this.m_networkBottomPanel.Controls.Add(this.m_label13);
            this.m_networkBottomPanel.Controls.Add(this.m_stopBox1);
            this.m_networkBottomPanel.Controls.Add(this.m_label12);
            this.m_networkBottomPanel.Controls.Add(this.m_intervalsCombo);
            this.m_networkBottomPanel.Controls.Add(this.m_startBox1);
            this.m_networkBottomPanel.Controls.Add(this.m_label9);
            this.m_networkBottomPanel.Name = "m_networkBottomPanel";
            // 
            // m_stopBox3
            // 
            resources.ApplyResources(this.m_stopBox3, "m_stopBox3");
            this.m_stopBox3.Name = "m_stopBox3";
            // 
            // m_startBox3
            // 
            resources.ApplyResources(this.m_startBox3, "m_startBox3");
            this.m_startBox3.Name = "m_startBox3";
            // 
            // m_stopBox2
            // 
            resources.ApplyResources(this.m_stopBox2, "m_stopBox2");
            this.m_stopBox2.Name = "m_stopBox2";
            // 
            // m_startBox2
            // 
            resources.ApplyResources(this.m_startBox2, "m_startBox2");
            this.m_startBox2.Name = "m_startBox2";
            // 
            // m_label13
            // 
            resources.ApplyResources(this.m_label13, "m_label13");
            this.m_label13.Name = "m_label13";
            // 
            // m_stopBox1
            // 
            resources.ApplyResources(this.m_stopBox1, "m_stopBox1");
            this.m_stopBox1.Name = "m_stopBox1";
            // 
            // m_label12
            // 
            resources.ApplyResources(this.m_label12, "m_label12");
            this.m_label12.Name = "m_label12";
            // 
            // m_intervalsCombo
            // 
            this.m_intervalsCombo.FormattingEnabled = true;
            this.m_intervalsCombo.Items.AddRange(new object[] {
            resources.GetString("m_intervalsCombo.Items"),
            resources.GetString("m_intervalsCombo.Items1"),
            resources.GetString("m_intervalsCombo.Items2")});
            resources.ApplyResources(this.m_intervalsCombo, "m_intervalsCombo");
            this.m_intervalsCombo.Name = "m_intervalsCombo";
            this.m_intervalsCombo.SelectedIndexChanged += new System.EventHandler(this.OnNumberOfIntervalsChanged);
            this.m_intervalsCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_startBox1
            // 
            resources.ApplyResources(this.m_startBox1, "m_startBox1");
            this.m_startBox1.Name = "m_startBox1";
            // 
            // m_label9
            // 
            resources.ApplyResources(this.m_label9, "m_label9");
            this.m_label9.Name = "m_label9";
            // 
            // m_spectrumPanel
            // 
            resources.ApplyResources(this.m_spectrumPanel, "m_spectrumPanel");
            this.m_spectrumPanel.Controls.Add(this.m_averageCombo);
            this.m_spectrumPanel.Controls.Add(this.m_label14);
            this.m_spectrumPanel.Controls.Add(this.m_fftCombo);
            this.m_spectrumPanel.Controls.Add(this.m_label16);
            this.m_spectrumPanel.Name = "m_spectrumPanel";
            // 
            // m_averageCombo
            // 
            this.m_averageCombo.FormattingEnabled = true;
            this.m_averageCombo.Items.AddRange(new object[] {
            resources.GetString("m_averageCombo.Items"),
            resources.GetString("m_averageCombo.Items1"),
            resources.GetString("m_averageCombo.Items2"),
            resources.GetString("m_averageCombo.Items3"),
            resources.GetString("m_averageCombo.Items4")});
            resources.ApplyResources(this.m_averageCombo, "m_averageCombo");
            this.m_averageCombo.Name = "m_averageCombo";
            this.m_averageCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_label14
            // 
            this.m_label14.Name = "m_label14";
            resources.ApplyResources(this.m_label14, "m_label14");
            // 
            // m_fftCombo
            // 
            this.m_fftCombo.FormattingEnabled = true;
            this.m_fftCombo.Items.AddRange(new object[] {
            resources.GetString("m_fftCombo.Items"),
            resources.GetString("m_fftCombo.Items1"),
            resources.GetString("m_fftCombo.Items2"),
            resources.GetString("m_fftCombo.Items3"),
            resources.GetString("m_fftCombo.Items4"),
            resources.GetString("m_fftCombo.Items5"),
            resources.GetString("m_fftCombo.Items6")});
            resources.ApplyResources(this.m_fftCombo, "m_fftCombo");
            this.m_fftCombo.Name = "m_fftCombo";
            this.m_fftCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnComboKeyPress);
            // 
            // m_label16
            // 
            this.m_label16.Name = "m_label16";
            resources.ApplyResources(this.m_label16, "m_label16");
            // 
            // WcdmaScanningControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_spectrumPanel);
            this.Controls.Add(this.m_networkBottomPanel);
            this.Controls.Add(this.m_networkTopPanel);
            this.Controls.Add(this.m_bchPanel);
            this.Controls.Add(this.m_selectPanel);
            this.Controls.Add(this.m_cpichPanel);
            this.Controls.Add(this.m_functionCombo);
            this.Controls.Add(this.m_label1);
            this.Name = "WcdmaScanningControl";
            this.m_cpichPanel.ResumeLayout(false);
            this.m_cpichPanel.PerformLayout();
            this.m_selectPanel.ResumeLayout(false);
            this.m_bchPanel.ResumeLayout(false);
            this.m_bchPanel.PerformLayout();
            this.m_networkTopPanel.ResumeLayout(false);
            this.m_networkTopPanel.PerformLayout();
            this.m_networkBottomPanel.ResumeLayout(false);
            this.m_networkBottomPanel.PerformLayout();
            this.m_spectrumPanel.ResumeLayout(false);
            this.m_spectrumPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion

        #endregion

        #endregion

    } //WcdmaScanningControl
}
