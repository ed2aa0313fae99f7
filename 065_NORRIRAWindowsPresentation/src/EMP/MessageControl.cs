/*
 * A WinForms editor panel that builds and sends a UAS message-control request from a
 * MessageControlAddition and shows the device's reply. Assigning SelectedObject stores the
 * addition and refills the three combo boxes with their defaults. The selected IE entry then
 * decides which inputs are enabled. Commit or OnApply copies the inputs into the addition through
 * BindData, calls Send, and passes the outcome to PopulateResponse. PopulateResponse fills the
 * read-only status boxes for a GetStatus reply and shows a success or failure icon and text next
 * to the IE combo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;

using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Windows.Forms.CategoryGridEditControls;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.CommonControl;


namespace NORRIRA.Windows.Presentation.EMP
{
  // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
  using Resources = NORRIRA.Windows.Presentation.EMP.Properties.Resources;
  public class MessageControl : CategoryGridEditControl
  {
    /// <summary>
    /// Target of BindData and Send. It is null when SelectedObject is given anything other than a
    /// MessageControlAddition.
    /// </summary>
    private NORRIRA.Equipment.EMP.TVP.Additions.MessageControlAddition m_addition;
    private Icon m_errorIcon;
    private Icon m_successIcon;
    private readonly int m_messageIconPadding;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ComboBox m_ie;
    private System.Windows.Forms.TextBox m_probeId;
    private System.Windows.Forms.ComboBox m_messageDirection;
    private System.Windows.Forms.TextBox m_maskBitmap;
    private System.Windows.Forms.TextBox m_valueBitmap;
    private System.Windows.Forms.Label m_label1;
    private System.Windows.Forms.Label m_label2;
    private System.Windows.Forms.Label m_label3;
    private System.Windows.Forms.Label m_label4;
    private System.Windows.Forms.Label m_label5;
    private System.Windows.Forms.Label m_stateLabel;
    private System.Windows.Forms.ComboBox m_stateBox;
    private System.Windows.Forms.TextBox m_numberOfLoaded;
    private System.Windows.Forms.TextBox m_messageControlVersion;
    private System.Windows.Forms.TextBox m_maxNumberOfOperations;
    private System.Windows.Forms.Label m_label6;
    private System.Windows.Forms.Label m_label7;
    private System.Windows.Forms.Label m_label8;
    /// <summary>
    /// Used as a status indicator rather than only for errors: every message is attached to m_ie,
    /// and its icon is swapped between m_errorIcon and m_successIcon.
    /// </summary>
    private System.Windows.Forms.ErrorProvider m_message;

    public MessageControl()
    {
      // The padding has to be set here because the field is readonly. It only takes effect through
      // the SetIconPadding call at the end of the constructor.
      m_messageIconPadding = 3;
      InitializeComponent();

      // Bitmap(Type, string) loads an embedded resource scoped to this type's namespace. The
      // bitmap is disposed after GetHicon, and the icon keeps using the native handle.
      using (System.Drawing.Bitmap bitmap = new Bitmap(this.GetType(), "ErrorIcon.png"))
      {
        IntPtr icon = bitmap.GetHicon();
        m_errorIcon = Icon.FromHandle(icon);
      }
      using (System.Drawing.Bitmap bitmap = new Bitmap(this.GetType(), "SuccessIcon.png"))
      {
        IntPtr icon = bitmap.GetHicon();
        m_successIcon = Icon.FromHandle(icon);
      }

      m_message.SetIconPadding(m_ie, m_messageIconPadding);
    }

    public override object SelectedObject
    {
      get
      {
        return null;
      }
      // Each combo is cleared before it is refilled, so repeated assignments never duplicate
      // entries. Filling m_ie selects DefaultSettings, which raises OnSelectedIndexChanged and
      // sets which inputs are enabled.
      set
      {
        m_addition = value as MessageControlAddition;

        PopulateIECombo();
        PopulateMessageDirectionCombo();
        PopulateStateCombo();

        base.IsDirty = true;
        base.SelectedObject = value;
      }
    }


    /// <summary>
    /// Runs the same bind, send and display sequence as OnApply. It calls doneCallback afterwards
    /// and then leaves IsDirty set to true.
    /// </summary>
    public override void Commit(Action doneCallback)
    {
      BindData();
      CommonControl cc = null;

      if (null != m_addition)
      {
        bool success = m_addition.Send(out cc);
        PopulateResponse(success, cc);
      }
      doneCallback();

      base.IsDirty = true;
    }

    /// <summary>
    /// Every combo must have a selection, or the casts return null and the .Item access throws.
    /// short.Parse throws on empty probe text and on values above 32767.
    /// </summary>
    private void BindData()
    {
      m_addition.IEI = (m_ie.SelectedItem as ItemContainer<UasMessageControlIEI>).Item;
      m_addition.State = (m_stateBox.SelectedItem as ItemContainer<UasMessageControlState>).Item;
      m_addition.ProbeId = (TvpProbeId)short.Parse(m_probeId.Text,CultureInfo.CurrentCulture);
      m_addition.MessageDirection = (m_messageDirection.SelectedItem as ItemContainer<UasMessageControlDirection>).Item;
      m_addition.MaskBitmap = m_maskBitmap.Text;
      m_addition.ValueBitmap = m_valueBitmap.Text;
    }

    private void DisableAllControls()
    {
      m_probeId.Enabled = false;
      m_messageDirection.Enabled = false;
      m_maskBitmap.Enabled = false;
      m_valueBitmap.Enabled = false;
      m_stateBox.SelectedIndexChanged -= OnStateSelectedIndex;
      m_stateBox.Enabled = false;
    }

    private void EnableOnlyBottomControls()
    {
      m_probeId.Enabled = true;
      m_messageDirection.Enabled = true;
      m_maskBitmap.Enabled = true;
      m_valueBitmap.Enabled = true;
      m_stateBox.Enabled = false;
    }

    /// <summary>
    /// DisableAllControls detaches OnStateSelectedIndex before it is attached again. Entering
    /// SetState repeatedly therefore never subscribes the handler more than once.
    /// </summary>
    private void EnableOnlyStateControl()
    {
      DisableAllControls();
      m_stateBox.Enabled = true;
      m_stateBox.SelectedIndexChanged += OnStateSelectedIndex;
    }

    /// <summary>
    /// Entries appear in Enum.GetValues order, which is the order of their underlying values.
    /// </summary>
    private void PopulateIECombo()
    {
      m_ie.Items.Clear();

      foreach (UasMessageControlIEI entry in Enum.GetValues(typeof(UasMessageControlIEI)))
      {
        var newItem = new ItemContainer<UasMessageControlIEI>(entry);
        m_ie.Items.Add(newItem);
        if (entry == UasMessageControlIEI.DefaultSettings)
        {
          m_ie.SelectedItem = newItem;
        }
      }
    }

    private void PopulateStateCombo()
    {
      m_stateBox.Items.Clear();

      foreach (UasMessageControlState entry in Enum.GetValues(typeof(UasMessageControlState)))
      {
        var newItem = new ItemContainer<UasMessageControlState>(entry);
        m_stateBox.Items.Add(newItem);
        if (entry == UasMessageControlState.Inactive)
        {
          m_stateBox.SelectedItem = newItem;
        }
      }
    }

    private void PopulateMessageDirectionCombo()
    {
      m_messageDirection.Items.Clear();

      foreach (UasMessageControlDirection entry in Enum.GetValues(typeof(UasMessageControlDirection)))
      {
        var newItem = new ItemContainer<UasMessageControlDirection>(entry);
        m_messageDirection.Items.Add(newItem);
        if (entry == UasMessageControlDirection.Both)
        {
          m_messageDirection.SelectedItem = newItem;
        }
      }
    }

    /// <summary>
    /// Success needs both a true result and a non-null reply. For a GetStatus reply, the
    /// UasMessageControl IE's bytes map by position. For example, {1, 8, 3, 0} gives version "1",
    /// max operations "8", loaded "3", and the first state entry in enum order.
    /// </summary>
    private void PopulateResponse(bool result, CommonControl cc)
    {
      if (result && null != cc)
      {
        if ((m_ie.SelectedItem as ItemContainer<UasMessageControlIEI>).Item == UasMessageControlIEI.GetStatus)
        {
          foreach (var i in cc.IE)
          {
            if (i.IEI == (int)CommonControlIEI.UasMessageControl)
            {
              var values = i.GetUInt8().ToArray();
              m_messageControlVersion.Text = values[0].ToString(CultureInfo.CurrentCulture);
              m_maxNumberOfOperations.Text = values[1].ToString(CultureInfo.CurrentCulture);
              m_numberOfLoaded.Text = values[2].ToString(CultureInfo.CurrentCulture);
              m_stateBox.SelectedIndex = values[3];
            }
          }
        }

        // The icon is swapped before SetError so that the message appears with the icon matching
        // the outcome.
        if (m_message.Icon != m_successIcon)
        {
          m_message.Icon = m_successIcon;
        }
        m_message.SetError(m_ie, Resources.OperationSuccess);
      }
      else
      {
        if (m_message.Icon != m_errorIcon)
        {
          m_message.Icon = m_errorIcon;
        }
        m_message.SetError(m_ie, Resources.Failed);
      }
    }

    /// <summary>
    /// Clears any earlier result text. SetState leaves only the state box editable, AddDiscard
    /// enables the probe, direction and bitmap inputs, and every other entry disables all of them.
    /// </summary>
    private void OnSelectedIndexChanged(object sender, EventArgs e)
    {
      m_message.SetError(m_ie, string.Empty);

      switch ((m_ie.SelectedItem as ItemContainer<UasMessageControlIEI>).Item)
      {
        case UasMessageControlIEI.SetState:
          EnableOnlyStateControl();
          break;
        case UasMessageControlIEI.AddDiscard:
          EnableOnlyBottomControls();
          break;
        default:
          DisableAllControls();
          break;
      }
    }

    /// <summary>
    /// Moves the IE selection to the third entry in enum order. This raises OnSelectedIndexChanged
    /// again, which re-evaluates the enabled controls.
    /// </summary>
    private void OnStateSelectedIndex(object sender, EventArgs e)
    {
      m_ie.SelectedIndex = 2;
    }

    private void OnApply(object sender, EventArgs e)
    {
      m_message.SetError(m_ie, string.Empty);
      CommonControl cc = null;

      BindData();
      bool success = m_addition.Send(out cc);
      PopulateResponse(success, cc);
    }

    /// <summary>
    /// Setting Handled to true discards the keystroke. Only X, digits 1 to 8, space, Ø, ø and the
    /// three listed control codes reach the mask box.
    /// </summary>
    private void OnBitmapBoxKeyPressed(object sender, KeyPressEventArgs e)
    {
      string keyPressed = e.KeyChar.ToString();
      if (Regex.IsMatch(keyPressed, "[X1-8 Øø]") 
        || e.KeyChar == (char)2
        || e.KeyChar == (char)22
        || e.KeyChar == (char)24)
      {
        e.Handled = false;
      }
      else e.Handled = true;
    }

    /// <summary>
    /// Admits digits 0 to 9 and the same three control codes, so a minus sign cannot be typed.
    /// </summary>
    private void OnProbeIdKeyPressed(object sender, KeyPressEventArgs e)
    {
        string keyPressed = e.KeyChar.ToString();
        if (Regex.IsMatch(keyPressed, "[0-9]") 
          || e.KeyChar == (char)2
          || e.KeyChar == (char)22
          || e.KeyChar == (char)24
        )
        {
            e.Handled = false;
        }
        else e.Handled = true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Control properties come from localized resources through ApplyResources. Only m_ie and the
    /// probe and mask boxes get handlers here, while the state box handler is attached solely by
    /// EnableOnlyStateControl.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageControl));
      this.m_ie = new System.Windows.Forms.ComboBox();
      this.m_probeId = new System.Windows.Forms.TextBox();
      this.m_messageDirection = new System.Windows.Forms.ComboBox();
      this.m_maskBitmap = new System.Windows.Forms.TextBox();
      this.m_valueBitmap = new System.Windows.Forms.TextBox();
      this.m_label1 = new System.Windows.Forms.Label();
      this.m_label2 = new System.Windows.Forms.Label();
      this.m_label3 = new System.Windows.Forms.Label();
      this.m_label4 = new System.Windows.Forms.Label();
      this.m_label5 = new System.Windows.Forms.Label();
      this.m_stateLabel = new System.Windows.Forms.Label();
      this.m_stateBox = new System.Windows.Forms.ComboBox();
      this.m_numberOfLoaded = new System.Windows.Forms.TextBox();
      this.m_messageControlVersion = new System.Windows.Forms.TextBox();
      this.m_maxNumberOfOperations = new System.Windows.Forms.TextBox();
      this.m_label6 = new System.Windows.Forms.Label();
      this.m_label7 = new System.Windows.Forms.Label();
      this.m_label8 = new System.Windows.Forms.Label();
      this.m_message = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.m_message)).BeginInit();
      this.SuspendLayout();
      // 
      // m_ie
      // 
      resources.ApplyResources(this.m_ie, "m_ie");
      this.m_ie.FormattingEnabled = true;
      this.m_ie.Name = "m_ie";
      this.m_ie.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
      // 
      // m_probeId
      // 
      resources.ApplyResources(this.m_probeId, "m_probeId");
      this.m_probeId.Name = "m_probeId";
      this.m_probeId.KeyPress += new KeyPressEventHandler(this.OnProbeIdKeyPressed);
      // 
      // m_messageDirection
      // 
      resources.ApplyResources(this.m_messageDirection, "m_messageDirection");
      this.m_messageDirection.FormattingEnabled = true;
      this.m_messageDirection.Name = "m_messageDirection";
      // 
      // m_maskBitmap
      // 
      resources.ApplyResources(this.m_maskBitmap, "m_maskBitmap");
      this.m_maskBitmap.Name = "m_maskBitmap";
      this.m_maskBitmap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnBitmapBoxKeyPressed);
      //
      // m_valueBitmap
      // 
      resources.ApplyResources(this.m_valueBitmap, "m_valueBitmap");
      this.m_valueBitmap.Name = "m_valueBitmap";
      // 
      // m_label1
      // 
      resources.ApplyResources(this.m_label1, "m_label1");
      this.m_label1.Name = "m_label1";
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
      // m_label5
      // 
      resources.ApplyResources(this.m_label5, "m_label5");
      this.m_label5.Name = "m_label5";
      // 
      // m_stateLabel
      // 
      resources.ApplyResources(this.m_stateLabel, "m_stateLabel");
      this.m_stateLabel.Name = "m_stateLabel";
      // 
      // m_stateBox
      // 
      resources.ApplyResources(this.m_stateBox, "m_stateBox");
      this.m_stateBox.FormattingEnabled = true;
      this.m_stateBox.Name = "m_stateBox";
      // 
      // m_numberOfLoaded
      // 
      resources.ApplyResources(this.m_numberOfLoaded, "m_numberOfLoaded");
      this.m_numberOfLoaded.Name = "m_numberOfLoaded";
      this.m_numberOfLoaded.ReadOnly = true;
      // 
      // m_messageControlVersion
      // 
      resources.ApplyResources(this.m_messageControlVersion, "m_messageControlVersion");
      this.m_messageControlVersion.Name = "m_messageControlVersion";
      this.m_messageControlVersion.ReadOnly = true;
      // 
      // m_maxNumberOfOperations
      // 
      resources.ApplyResources(this.m_maxNumberOfOperations, "m_maxNumberOfOperations");
      this.m_maxNumberOfOperations.Name = "m_maxNumberOfOperations";
      this.m_maxNumberOfOperations.ReadOnly = true;
      // 
      // m_label6
      // 
      resources.ApplyResources(this.m_label6, "m_label6");
      this.m_label6.Name = "m_label6";
      // 
      // m_label7
      // 
      resources.ApplyResources(this.m_label7, "m_label7");
      this.m_label7.Name = "m_label7";
      // 
      // m_label8
      // 
      resources.ApplyResources(this.m_label8, "m_label8");
      this.m_label8.Name = "m_label8";
      // 
      // m_message
      // 
      this.m_message.ContainerControl = this;
      //
      // MessageControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_label8);
      this.Controls.Add(this.m_label7);
      this.Controls.Add(this.m_label6);
      this.Controls.Add(this.m_maxNumberOfOperations);
      this.Controls.Add(this.m_messageControlVersion);
      this.Controls.Add(this.m_numberOfLoaded);
      this.Controls.Add(this.m_stateBox);
      this.Controls.Add(this.m_stateLabel);
      this.Controls.Add(this.m_label5);
      this.Controls.Add(this.m_label4);
      this.Controls.Add(this.m_label3);
      this.Controls.Add(this.m_label2);
      this.Controls.Add(this.m_label1);
      this.Controls.Add(this.m_valueBitmap);
      this.Controls.Add(this.m_maskBitmap);
      this.Controls.Add(this.m_messageDirection);
      this.Controls.Add(this.m_probeId);
      this.Controls.Add(this.m_ie);
      this.Name = "MessageControl";
      ((System.ComponentModel.ISupportInitialize)(this.m_message)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
