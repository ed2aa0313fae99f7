/*
 * A user control that lays a button over a panel and blinks the panel's background in the thin
 * border left around the button. Flash saves the panel's current color, then a 250 ms timer
 * alternates it with orange for nine ticks. Clicks on the inner button are re-raised as the
 * control's own Click. When FlashOnEnable is set, enabling the control starts a flash.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORRIRA.Windows.Forms
{

    public class FlashButton : UserControl
    {
        private int m_colorIndex;
        private IContainer components;
        private List<Color> m_flashColors;
        private Panel m_flashPanel;
        private Button m_button;
        private Timer m_buttonFlashTimer;
        private ToolTip m_toolTip;

        public FlashButton()
        {
            m_flashColors = new List<Color>() { SystemColors.Control, Color.Orange };

            InitializeComponent();

            m_button.Click += new EventHandler(OnButtonClick);
        }

        #region Properties

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("NORRIRA")]
        [System.ComponentModel.SettingsBindable(true)]
        public string ButtonText
        {
            get
            {
                return m_button.Text;
            }

            set
            {
                m_button.Text = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("NORRIRA")]
        [System.ComponentModel.DefaultValue(true)]
        public bool FlashOnEnable { get; set; }

        /// <summary>
        /// Declared with new, so this setter runs only through a FlashButton-typed reference, not
        /// through a Control reference.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            
            set
            {
                base.Enabled = value;
                m_button.Enabled = Enabled;

                if (FlashOnEnable)
                {
                    if (value)
                    {
                        Flash();
                    }
                }
            }
        }

        #endregion Properties

        #region Methods

        public void SetToolTip(string tooltip)
        {
            m_toolTip.SetToolTip(m_button, tooltip);
        }

        public void Flash()
        {
            m_colorIndex = 0;
            // Stopping the timer first lets a repeated call restart the sequence from the first
            // tick.
            m_buttonFlashTimer.Enabled = false;
            // Slot 0 becomes the resting color, so each flash finishes on whatever the panel
            // showed before.
            m_flashColors[0] = m_flashPanel.BackColor;
            m_buttonFlashTimer.Interval = 250;
            m_buttonFlashTimer.Enabled = true;
        }

        #region Events

        private void OnButtonClick(object sender, EventArgs e)
        {
            // Without this, subscribers to the control's Click would never see clicks on the inner
            // button.
            this.OnClick(e);
        }

        private void OnButtonFlashTimer(object sender, EventArgs e)
        {
            // Even ticks pick the saved color and odd ticks pick orange: ticks 0, 2, 4, 6 and 8
            // restore it, and 1, 3, 5 and 7 show orange.
            m_flashPanel.BackColor = m_flashColors[m_colorIndex % 2];
            m_colorIndex++;

            // The ninth tick, index 8, is the last and shows the saved color, so a flash lasts
            // about 2.25 s.
            if (m_colorIndex >= 9)
            {
                m_buttonFlashTimer.Enabled = false;
                m_colorIndex = 0;
            }
        }

        #endregion Events

        #region Component Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button sits 2 px inside the panel and is anchored on all sides, keeping that border
        /// visible. It is added first, so it stays in front of the docked panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_flashPanel = new Panel();
            this.m_button = new Button();
            this.m_buttonFlashTimer = new Timer(this.components);
            this.m_toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            //
            // m_flashPanel
            //
            this.m_flashPanel.AutoSize = true;
            this.m_flashPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_flashPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flashPanel.Location = new System.Drawing.Point(0, 0);
            this.m_flashPanel.Margin = new System.Windows.Forms.Padding(0);
            this.m_flashPanel.Name = "m_flashPanel";
            this.m_flashPanel.Size = new System.Drawing.Size(76, 25);
            this.m_flashPanel.TabIndex = 0;
            //
            // m_button
            //
            this.m_button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.m_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_button.Location = new System.Drawing.Point(2, 2);
            this.m_button.Margin = new System.Windows.Forms.Padding(0);
            this.m_button.Name = "m_button";
            this.m_button.Size = new System.Drawing.Size(72, 21);
            this.m_button.TabIndex = 1;
            this.m_button.Text = "&Flash Button";
            this.m_button.UseVisualStyleBackColor = true;
            //
            // m_buttonFlashTimer
            //
            this.m_buttonFlashTimer.Tick += new System.EventHandler(this.OnButtonFlashTimer);
            //
            // FlashButton
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.m_button);
            this.Controls.Add(this.m_flashPanel);
            this.Name = "FlashButton";
            this.Size = new System.Drawing.Size(76, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Code

        #endregion Methods

    }

}
