/*
 * Provides a Windows Forms dialog where the user picks a band and then either one channel with a
 * set of checked codes, or a start and stop channel range, for one technology. The constructor
 * asks the ICellLock which options that technology supports, sets the labels, fills the code list,
 * decides which controls are enabled and stores the limit on codes per channel. Choosing a band
 * refills all three channel combo boxes from that band. Pressing OK runs Validate; only when it
 * passes are CellRangeSelection, CellSelection and DisableHandover filled and DialogResult set to
 * OK, and otherwise a message box shows the error.
 */
namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
	#region using directives

    using System;
    using System.Linq;
    using System.Windows.Forms;
	using System.Collections.Generic;

	using NORRIRA.Business;
    using NORRIRA.Domain.Addition;

    #endregion

    public class CellLockSelectionDialog : Form {
		#region Constructor

		/// <summary>
		/// InitializeComponent must run first, because every control field stays null until it has
		/// created them.
		/// </summary>
		public CellLockSelectionDialog(ICellLock cellLock, Technology technology) {
			InitializeComponent();

			this.technology = technology;
			
			var selectionOptions = cellLock.GetSupportedOptions(technology.Descriptor);

			// Once the code list is disabled here, no later step in the constructor enables it
			// again, but the list is still filled with codes below.
			if (selectionOptions.HasFlag(CellSelectionOptions.FrameOffset)) {
				scramblingCodesListBox.Enabled = false;
			}

            // If the descriptor matches none of the three technologies, the labels keep their
            // default texts and the code list stays empty. The WCDMA branch changes only the
            // channel label.
            if(technology.Descriptor == NORRIRA.Business.Gsm.TechnologyDescriptor) {
                channel.Text = NORRIRA.Windows.Forms.Properties.Resources.Arfcn;
                scramblingCode.Text = NORRIRA.Windows.Forms.Properties.Resources.Bsic;
			    // The loop bounds are inclusive, so GSM gets 64 entries (0 to 63), WCDMA 512 and
			    // LTE 503. They are stored as boxed ints, which OnOK later turns back into numbers
			    // through ToString.
			    for(var i = MinScramblingCodeGsm; i <= MaxScrambingCodeGsm; ++i) {
				    scramblingCodesListBox.Items.Add(i);
			    }
            } else if(this.technology.Descriptor == NORRIRA.Business.Wcdma.TechnologyDescriptor) {
                channel.Text = NORRIRA.Windows.Forms.Properties.Resources.Uarfcn;
				for(var i = MinScramblingCodeWcdma; i <= MaxScramblingCodeWcdma; ++i) {
					scramblingCodesListBox.Items.Add(i);
				}

                // The handover check box is shown only for WCDMA and LTE when the lock supports
                // it. Bcch is checked only inside that branch, so it disables the code list only
                // together with DisableHandover.
                if (selectionOptions.HasFlag(CellSelectionOptions.DisableHandover))
                {
                    disableHandoverCheckBox.Visible = true;
                    disableHandoverCheckBox.Enabled = true;

                    if (selectionOptions.HasFlag(CellSelectionOptions.Bcch))
                    {
                        scramblingCodesListBox.Enabled = false;
                    }
                }
            } else if(this.technology.Descriptor == NORRIRA.Business.Lte.TechnologyDescriptor) {
                channel.Text = global::NORRIRA.Windows.Forms.Properties.Resources.Earfcn;
                scramblingCode.Text = NORRIRA.Windows.Forms.Properties.Resources.Pci;
				for(var i = MinPhysicalCellIdentity; i <= MaxPhysicalCellIdentity; ++i) {
					scramblingCodesListBox.Items.Add(i);
				}

                if (selectionOptions.HasFlag(CellSelectionOptions.DisableHandover))
                {
                    disableHandoverCheckBox.Visible = true;
                    disableHandoverCheckBox.Enabled = true;

                    if (selectionOptions.HasFlag(CellSelectionOptions.Bcch))
                    {
                        scramblingCodesListBox.Enabled = false;
                    }
                }
			}

			// The combo box holds band descriptors rather than bands, so OnBandSelectionChanged
			// has to look the band up again in technology.Bands.
			foreach(var b in technology.Bands) {
				bandComboBox.Items.Add(b.Descriptor);
			}

			// When range selection is unsupported, the start and stop combos are disabled, which
			// sends Validate down its single-channel branch.
			if(!selectionOptions.HasFlag(CellSelectionOptions.Band)) {
				rangeSelectionGroupBox.Enabled = false;

				startChannel.Enabled = false;
				startChannelComboBox.Enabled = false;
				stopChannel.Enabled = false;
                stopChannelComboBox.Enabled = false;
			}

			// This limit is shared by Validate and OnScramblingCodeCheck.
			maxSelectableScramblingCodes = cellLock.GetMaximumNumberOfCodesPerChannel(technology.Descriptor);
		}

		#endregion 
		
		#region Public methods

		/// <summary>
		/// validates channel selection
		/// </summary>
		/// <param name="errorDescription">Receives the description of the validation error</param>
		/// <returns>True if validation succeeded, otherwise false</returns>
		public bool Validate(out string errorDescription) {
			// The path taken depends on whether both range combos are enabled, not on which
			// controls the user actually filled in.
			var result = true;
            errorDescription = string.Empty;

            var startChannel = startChannelComboBox.SelectedItem as BandChannel;
            var stopChannel = stopChannelComboBox.SelectedItem as BandChannel;

            if (startChannelComboBox.Enabled && stopChannelComboBox.Enabled)
            {
                // Only one range end chosen is an error; both ends chosen, or neither, goes on to
                // the checks below.
                if ((startChannel == null && stopChannel != null) || (startChannel != null && stopChannel == null))
                {
                    errorDescription = NORRIRA.Windows.Forms.Properties.Resources.StringCellRangeSelectionFail;
                    result = false;
                }
                else if (startChannel != null)
                {
                    // Channel numbers are compared, so a start of 10 and a stop of 5 fails while 5
                    // to 10 passes.
                    if (startChannel.Descriptor.ChannelNumber > stopChannel.Descriptor.ChannelNumber)
                    {
                        errorDescription = NORRIRA.Windows.Forms.Properties.Resources.StringCellRangeSelectionFail;
                        result = false;
                    }
                    else if (startChannel == stopChannel)
                    {
                        errorDescription = NORRIRA.Windows.Forms.Properties.Resources.StringCellRangeSelectionFail;
                        result = false;
                    }
                }
                else if (channelComboBox.SelectedItem == null)
                {
                    errorDescription = NORRIRA.Windows.Forms.Properties.Resources.StringNoCellSelectionFail;
                    result = false;
                }
            }
            else if (channelComboBox.SelectedItem == null || scramblingCodesListBox.SelectedIndices.Count > maxSelectableScramblingCodes)
            {
                errorDescription = NORRIRA.Windows.Forms.Properties.Resources.StringCellSelectionFail;
                result = false;
            }

			return result;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// These stay null or false until OK succeeds. Both selections can be set at once when a
		/// range and a channel are both chosen.
		/// </summary>
		public CellRangeSelection CellRangeSelection { get; private set; }
		public CellSelection CellSelection { get; private set; }
		public bool DisableHandover { get; private set; }

		#endregion

		#region Private event handlers

		private void OnBandSelectionChanged(object sender, EventArgs e) {
			// Clearing first keeps channels from an earlier band from piling up when the user
			// switches bands.
			channelComboBox.Items.Clear();
			startChannelComboBox.Items.Clear();
			stopChannelComboBox.Items.Clear();

		    var bandDescriptor = bandComboBox.SelectedItem as BandDescriptor;
            // If no band matches, band is null, both casts below yield null and the combos stay
            // empty.
            var band = technology.Bands.FirstOrDefault(item => item.Descriptor == bandDescriptor);

		    var pairedBand = band as PairedBand;
			// For paired bands the downlink channels come first and then the additional downlink
			// channels; unpaired bands list their additional channels before the main ones. All
			// three combos receive the same channel objects.
			if(pairedBand != null) {
				foreach(var c in pairedBand.DownlinkChannels) {
					channelComboBox.Items.Add(c);
					startChannelComboBox.Items.Add(c);
					stopChannelComboBox.Items.Add(c);
				}
				foreach(var c in pairedBand.AdditionalDownlinkChannels) {
					channelComboBox.Items.Add(c);
					startChannelComboBox.Items.Add(c);
					stopChannelComboBox.Items.Add(c);
				}
			}

			var unpariedBand = band as UnpairedBand;
			if(unpariedBand != null) {
				foreach(var c in unpariedBand.AdditionalChannels) {
					channelComboBox.Items.Add(c);
					startChannelComboBox.Items.Add(c);
					stopChannelComboBox.Items.Add(c);
				}
				foreach(var c in unpariedBand.Channels) {
					channelComboBox.Items.Add(c);
					startChannelComboBox.Items.Add(c);
					stopChannelComboBox.Items.Add(c);
				}
			}
		}

		private void OnOK(object sender, EventArgs e) {
			string errorDescription;
			if (Validate(out errorDescription))
            {
                var startChannel = startChannelComboBox.SelectedItem as BandChannel;
                var stopChannel = stopChannelComboBox.SelectedItem as BandChannel;
                var channel = channelComboBox.SelectedItem as BandChannel;

                var scramblingCodes = new List<ushort>();
                // The checked items are the ints added in the constructor. Parsing them with the
                // invariant culture gives ushort values, and the largest, 511, fits.
                foreach (var item in scramblingCodesListBox.CheckedItems)
                {
                    var scramblingCode = ushort.Parse(item.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    scramblingCodes.Add(scramblingCode);
                }

                if (startChannel != null && stopChannel != null)
                {
                    CellRangeSelection = new CellRangeSelection(startChannel.Descriptor, stopChannel.Descriptor);
                }

                if (channel != null)
                {
                    CellSelection = new CellSelection(channel.Descriptor, scramblingCodes);
                }

				DisableHandover = disableHandoverCheckBox.Checked;

				// Setting DialogResult on a modal form closes it. The cancel button closes the
				// form through its own DialogResult property and has no handler.
				DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(errorDescription, NORRIRA.Windows.Forms.Properties.Resources.StringSelectionInformation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
		}

		/// <summary>
		/// ItemCheck fires before the state changes, so CheckedItems.Count does not yet include the
		/// item being toggled. With a limit of 3 and three items checked, checking a fourth is
		/// forced back to Unchecked and shows the message. Unchecking one of those three also goes
		/// through this branch, but Unchecked is already the state it asked for.
		/// </summary>
		private void OnScramblingCodeCheck(object sender, ItemCheckEventArgs e) {
			if(scramblingCodesListBox.CheckedItems.Count >= this.maxSelectableScramblingCodes) {

				if(e.NewValue == CheckState.Checked) {
					MessageBox.Show(NORRIRA.Windows.Forms.Properties.Resources.StringScramblingCodeFail, NORRIRA.Windows.Forms.Properties.Resources.StringSelectionInformation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				
				// Unselect selection
				e.NewValue = CheckState.Unchecked;
			}
		}

		#endregion
		
		#region Protected methods

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion

		#region Private methods

		/// <summary>
		/// Creates and places the controls, and connects OnOK to the OK click,
		/// OnBandSelectionChanged to the band combo and OnScramblingCodeCheck to the code list.
		/// Layout is suspended while the controls are added and resumed at the end.
		/// </summary>
		private void InitializeComponent() {
			this.channelComboBox = new System.Windows.Forms.ComboBox();
			this.channel = new System.Windows.Forms.Label();
			this.scramblingCode = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.band = new System.Windows.Forms.Label();
			this.bandComboBox = new System.Windows.Forms.ComboBox();
			this.scramblingCodesListBox = new System.Windows.Forms.CheckedListBox();
			this.startChannel = new System.Windows.Forms.Label();
			this.stopChannel = new System.Windows.Forms.Label();
			this.channelSelectionGroupBox = new System.Windows.Forms.GroupBox();
			this.disableHandoverCheckBox = new System.Windows.Forms.CheckBox();
			this.rangeSelectionGroupBox = new System.Windows.Forms.GroupBox();
			this.stopChannelComboBox = new System.Windows.Forms.ComboBox();
			this.startChannelComboBox = new System.Windows.Forms.ComboBox();
			this.bandSelectionGroupBox = new System.Windows.Forms.GroupBox();
			this.channelSelectionGroupBox.SuspendLayout();
			this.rangeSelectionGroupBox.SuspendLayout();
			this.bandSelectionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// channelComboBox
			// 
			this.channelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.channelComboBox.FormattingEnabled = true;
			this.channelComboBox.Location = new System.Drawing.Point(87, 25);
			this.channelComboBox.Name = "ChannelComboBox";
			this.channelComboBox.Size = new System.Drawing.Size(173, 21);
			this.channelComboBox.TabIndex = 3;
			// 
			// channel
			// 
			this.channel.AutoSize = true;
			this.channel.Location = new System.Drawing.Point(7, 28);
			this.channel.Name = "channel";
			this.channel.Size = new System.Drawing.Size(46, 13);
			this.channel.TabIndex = 6;
			this.channel.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringChannel;
			// 
			// scramblingCode
			// 
			this.scramblingCode.AutoSize = true;
			this.scramblingCode.Location = new System.Drawing.Point(7, 61);
			this.scramblingCode.Name = "scramblingCode";
			this.scramblingCode.Size = new System.Drawing.Size(21, 13);
			this.scramblingCode.TabIndex = 7;
			this.scramblingCode.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringScramblingCode;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(153, 444);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringOk;
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OnOK);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(234, 444);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 6;
			this.cancelButton.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringCancel;
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// band
			// 
			this.band.AutoSize = true;
			this.band.Location = new System.Drawing.Point(7, 28);
			this.band.Name = "band";
			this.band.Size = new System.Drawing.Size(32, 13);
			this.band.TabIndex = 5;
			this.band.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringBand;
			// 
			// bandComboBox
			// 
			this.bandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bandComboBox.FormattingEnabled = true;
			this.bandComboBox.Location = new System.Drawing.Point(87, 25);
			this.bandComboBox.Name = "bandComboBox";
			this.bandComboBox.Size = new System.Drawing.Size(173, 21);
			this.bandComboBox.TabIndex = 0;
			this.bandComboBox.SelectedIndexChanged += new System.EventHandler(this.OnBandSelectionChanged);
			// 
			// scramblingCodesListBox
			// 
			this.scramblingCodesListBox.CheckOnClick = true;
			this.scramblingCodesListBox.FormattingEnabled = true;
			this.scramblingCodesListBox.Location = new System.Drawing.Point(87, 61);
			this.scramblingCodesListBox.Name = "scramblingCodesListBox";
			this.scramblingCodesListBox.Size = new System.Drawing.Size(173, 124);
			this.scramblingCodesListBox.TabIndex = 4;
			this.scramblingCodesListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnScramblingCodeCheck);
			// 
			// startChannel
			// 
			this.startChannel.AutoSize = true;
			this.startChannel.Location = new System.Drawing.Point(7, 39);
			this.startChannel.Name = "startChannel";
			this.startChannel.Size = new System.Drawing.Size(71, 13);
			this.startChannel.TabIndex = 8;
			this.startChannel.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringStartChannel;
			// 
			// stopChannel
			// 
			this.stopChannel.AutoSize = true;
			this.stopChannel.Location = new System.Drawing.Point(7, 76);
			this.stopChannel.Name = "stopChannel";
			this.stopChannel.Size = new System.Drawing.Size(71, 13);
			this.stopChannel.TabIndex = 9;
			this.stopChannel.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringStopChannel;
			// 
			// channelSelectionGroupBox
			// 
			this.channelSelectionGroupBox.Controls.Add(this.disableHandoverCheckBox);
			this.channelSelectionGroupBox.Controls.Add(this.channelComboBox);
			this.channelSelectionGroupBox.Controls.Add(this.channel);
			this.channelSelectionGroupBox.Controls.Add(this.scramblingCode);
			this.channelSelectionGroupBox.Controls.Add(this.scramblingCodesListBox);
			this.channelSelectionGroupBox.Location = new System.Drawing.Point(12, 215);
			this.channelSelectionGroupBox.Name = "channelSelectionGroupBox";
			this.channelSelectionGroupBox.Size = new System.Drawing.Size(297, 223);
			this.channelSelectionGroupBox.TabIndex = 10;
			this.channelSelectionGroupBox.TabStop = false;
			this.channelSelectionGroupBox.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringChannels;
			// 
			// disableHandover
			// 
			this.disableHandoverCheckBox.AutoSize = true;
			this.disableHandoverCheckBox.Enabled = false;
			this.disableHandoverCheckBox.Location = new System.Drawing.Point(90, 195);
			this.disableHandoverCheckBox.Name = "disableHandoverCheckBox";
			this.disableHandoverCheckBox.Size = new System.Drawing.Size(111, 17);
			this.disableHandoverCheckBox.TabIndex = 9;
			this.disableHandoverCheckBox.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringDisableHandover;
			this.disableHandoverCheckBox.UseVisualStyleBackColor = true;
			this.disableHandoverCheckBox.Visible = false;
			// 
			// rangeSelectionGroupBox
			// 
			this.rangeSelectionGroupBox.Controls.Add(this.stopChannelComboBox);
			this.rangeSelectionGroupBox.Controls.Add(this.startChannelComboBox);
			this.rangeSelectionGroupBox.Controls.Add(this.stopChannel);
			this.rangeSelectionGroupBox.Controls.Add(this.startChannel);
			this.rangeSelectionGroupBox.Location = new System.Drawing.Point(12, 90);
			this.rangeSelectionGroupBox.Name = "rangeSelectionGroupBox";
			this.rangeSelectionGroupBox.Size = new System.Drawing.Size(297, 119);
			this.rangeSelectionGroupBox.TabIndex = 11;
			this.rangeSelectionGroupBox.TabStop = false;
			this.rangeSelectionGroupBox.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringRangeSelection;
			// 
			// stopChannelComboBox
			// 
			this.stopChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stopChannelComboBox.FormattingEnabled = true;
			this.stopChannelComboBox.Location = new System.Drawing.Point(87, 73);
			this.stopChannelComboBox.Name = "stopChannelComboBox";
			this.stopChannelComboBox.Size = new System.Drawing.Size(173, 21);
			this.stopChannelComboBox.TabIndex = 2;
			// 
			// startChannelComboBox
			// 
			this.startChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.startChannelComboBox.FormattingEnabled = true;
			this.startChannelComboBox.Location = new System.Drawing.Point(87, 36);
			this.startChannelComboBox.Name = "startChannelComboBox";
			this.startChannelComboBox.Size = new System.Drawing.Size(173, 21);
			this.startChannelComboBox.TabIndex = 1;
			// 
			// bandSelectionGroupBox
			// 
			this.bandSelectionGroupBox.Controls.Add(this.band);
			this.bandSelectionGroupBox.Controls.Add(this.bandComboBox);
			this.bandSelectionGroupBox.Location = new System.Drawing.Point(12, 12);
			this.bandSelectionGroupBox.Name = "bandSelectionGroupBox";
			this.bandSelectionGroupBox.Size = new System.Drawing.Size(297, 72);
			this.bandSelectionGroupBox.TabIndex = 12;
			this.bandSelectionGroupBox.TabStop = false;
			this.bandSelectionGroupBox.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringBandSelection;
			// 
			// CellLockSelectionDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(321, 477);
			this.Controls.Add(this.bandSelectionGroupBox);
			this.Controls.Add(this.rangeSelectionGroupBox);
			this.Controls.Add(this.channelSelectionGroupBox);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Name = "CellLockSelectionDialog";
			this.Text = global::NORRIRA.Windows.Forms.Properties.Resources.StringCellSelection;
			this.channelSelectionGroupBox.ResumeLayout(false);
			this.channelSelectionGroupBox.PerformLayout();
			this.rangeSelectionGroupBox.ResumeLayout(false);
			this.rangeSelectionGroupBox.PerformLayout();
			this.bandSelectionGroupBox.ResumeLayout(false);
			this.bandSelectionGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		#region Private members

        /// <summary>
        /// These bounds are used inclusively by the constructor's loops.
        /// </summary>
        private const int MinScramblingCodeGsm = 0;
        private const int MaxScrambingCodeGsm = 63;

        private const int MinScramblingCodeWcdma = 0;
        private const int MaxScramblingCodeWcdma = 511;

        private const int MinPhysicalCellIdentity = 0;
        private const int MaxPhysicalCellIdentity = 502;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ComboBox channelComboBox;
        private System.Windows.Forms.Label channel;
        private System.Windows.Forms.Label scramblingCode;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label band;
        private System.Windows.Forms.ComboBox bandComboBox;
        private System.Windows.Forms.CheckedListBox scramblingCodesListBox;
        private System.Windows.Forms.Label startChannel;
        private System.Windows.Forms.Label stopChannel;
        private System.Windows.Forms.GroupBox channelSelectionGroupBox;
        private System.Windows.Forms.GroupBox rangeSelectionGroupBox;
        private System.Windows.Forms.ComboBox stopChannelComboBox;
        private System.Windows.Forms.ComboBox startChannelComboBox;
        private System.Windows.Forms.GroupBox bandSelectionGroupBox;
        private System.Windows.Forms.CheckBox disableHandoverCheckBox;

        /// <summary>
        /// Both are set once in the constructor and read by the validation and event handlers.
        /// </summary>
        private readonly int maxSelectableScramblingCodes;
        private readonly Technology technology;

		#endregion

	}
}
