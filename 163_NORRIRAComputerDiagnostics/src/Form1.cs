/*
 * Builds the diagnostics window and runs its checks. On load, Form1_Load fills the list with a
 * registry heading row and every Registry check from DiagnosticsFactory, then a hardware heading
 * row and every Hardware check, and finally ticks all non-heading rows. Each check is tied to its
 * row only by comparing the row text with the check's Name in getIndex, and the status bar, run
 * loop and fix loop all rely on that lookup. Running from the menu or toolbar calls Detect on
 * ticked checks and recolours each row's progress bar. Clicks and key moves in the list show the
 * matching check's name and status in the two panels created by StatusBar_Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GlacialComponents.Controls;
using NORRIRA.ComputerDiagnostics.Gui;
using NORRIRA.Diagnostics;
using System.Diagnostics;

namespace NORRIRA.ComputerDiagnostics
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so every Form1 instance shares it. It starts at -1 and is only written by
        /// glacialList1_Click, which stores the list's HotItemIndex there.
        /// </summary>
        private static int lastSelectedIndex = -1;

        internal StatusBar m_statusBar;
        private ContextMenu m_contextMenu;
        private GlacialList m_glacialList;
        private ImageList m_imageList1;
        private MainMenu m_mainMenu1;
        /// <summary>
        /// m_menuItem1 is the main menu's top entry. m_menuItem2 (Ctrl+R) runs the checks and
        /// m_menuItem3 (Ctrl+F1) shows the report.
        /// </summary>
        private MenuItem m_menuItem1;
        private MenuItem m_menuItem2;
        private MenuItem m_menuItem3;
        /// <summary>
        /// m_menuItem7 to m_menuItem10 make up the list's context menu: tick all, untick all, and
        /// tick or untick the list's last selected row.
        /// </summary>
        private MenuItem m_menuItem7;
        private MenuItem m_menuItem8;
        private MenuItem m_menuItem9;
        private MenuItem m_menuItem10;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip m_toolStrip1;
        private System.Windows.Forms.ToolStripButton m_run;
        private ToolStripButton m_report;

        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true. On the finalizer path
            // (false) only the base class runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void SelectAll(object sender, EventArgs e)
        {
            SelectAllTestcases();
        }

        /// <summary>
        /// Ticks column 0 of every row whose check box is enabled. addNorriraItem sets DisableCheck
        /// on heading rows, so headings stay unticked. Called from the context menu and at the end
        /// of Form1_Load.
        /// </summary>
        private void SelectAllTestcases()
        {
            foreach (GLItem item in m_glacialList.Items)
            {
                if (!item.Subitems[0].DisableCheck)
                {
                    item.Subitems[0].Checked = true;
                }
            }
        }

        /// <summary>
        /// Mirror of SelectAllTestcases. It clears the tick only on rows whose check box is
        /// enabled, so heading rows are left as they are.
        /// </summary>
        private void UnselectAll(object sender, EventArgs e)
        {
            foreach (GLItem item in m_glacialList.Items)
            {
                if (!item.Subitems[0].DisableCheck)
                {
                    item.Subitems[0].Checked = false;
                }
            }
        }

        /// <summary>
        /// Uses the GlacialList's own LastSelectionIndex, not the static lastSelectedIndex.
        /// SetSelected ignores -1 and indexes past the end.
        /// </summary>
        private void Select(object sender, EventArgs e)
        {
            SetSelected(m_glacialList.LastSelectionIndex, true);
        }

        private void Unselect(object sender, EventArgs e)
        {
            SetSelected(m_glacialList.LastSelectionIndex, false);
        }

        /// <summary>
        /// The first panel sizes to its contents and receives the check name. The second springs to
        /// fill the rest and receives the status text. glacialList1_UpdateStatusBar indexes
        /// Panels[0] and Panels[1], so both panels must exist before it runs.
        /// </summary>
        private void StatusBar_Load(object sender, System.EventArgs e)
        {
            StatusBarPanel panel = new StatusBarPanel();
            panel.Text = "";
            panel.AutoSize = StatusBarPanelAutoSize.Contents;
            StatusBarPanel panel2 = new StatusBarPanel();
            panel2.Text = "";
            panel2.AutoSize = StatusBarPanelAutoSize.Spring;

            m_statusBar.Panels.Add(panel);
            m_statusBar.Panels.Add(panel2);
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its COM-based parts, such as dialogs
        /// and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }

        private void glacialList1_MenuRun(object sender, System.EventArgs e)
        {
            runAllTestcases();
        }

        /// <summary>
        /// Maps a result to a bar colour: NotRun is light gray and Ok is green. NotOk is orange
        /// when isFixable is true and red otherwise; any other value is white. For example, NotOk
        /// with isFixable false gives Red.
        /// </summary>
        static Color GetStatusColor(StatusType statusType, bool isFixable)
        {
            switch (statusType)
            {
                case StatusType.NotRun:
                    return Color.LightGray;
                case StatusType.Ok:
                    return Color.Green;
                case StatusType.NotOk:
                    if (isFixable)
                    {
                        return Color.Orange;
                    }
                    else
                    {
                        return Color.Red;
                    }
                default:
                    return Color.White;
            }
        }

        /// <summary>
        /// Matches GetStatusColor case by case, returning the resource text for the same colour.
        /// NotRun and unknown values return an empty string, so the status bar then shows only the
        /// check's StatusText.
        /// </summary>
        static string GetStatusColorDescription(StatusType statusType, bool isFixable)
        {
            switch (statusType)
            {
                case StatusType.NotRun:
                    return "";
                case StatusType.Ok:
                    return Properties.Resources.GreenStatus;
                case StatusType.NotOk:
                    if (isFixable)
                    {
                        return Properties.Resources.OrangeStatus;
                    }
                    else
                    {
                        return Properties.Resources.RedStatus;
                    }
                default:
                    return "";
            }
        }

        /// <summary>
        /// Refuses to run while an msiexec process has a window title containing "norrira
        /// investigation", compared in lower case. Otherwise it runs Detect on every checked check
        /// that is not a heading. The row colour changes only when Detect returns true, but the
        /// status bar is refreshed either way.
        /// </summary>
        private void runAllTestcases()
        {
            // Scans every process. It stops at the first msiexec process whose lower-cased window
            // title contains the phrase, and writes every other process name it passes to the
            // console. The ProcessName match is case-sensitive, while the title match is not.
            string proc = "msiexec";
            foreach (Process pclist in Process.GetProcesses())
            {
                if (pclist.ProcessName.Contains(proc) && pclist.MainWindowTitle.ToLower().Contains("norrira investigation"))
                {
                    Console.WriteLine("  Title:        {0}", pclist.MainWindowTitle.ToLower());
                    MessageBox.Show("You have to finish the NORRIRA installation before running Computer Diagnostics!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Console.WriteLine("  Process :        {0}", pclist.ProcessName);
            }


            // Walks every DiagnosticsType and finds each check's row by name. getIndex returns 0
            // when no row matches, and row 0 is the registry heading.
            Array arr = Enum.GetValues(typeof(DiagnosticsType));
            foreach (DiagnosticsType diag in arr)
            {
                int index = getIndex(DiagnosticsFactory.GetInstance(diag).Name);
                // Checks with category None are skipped. For the others, the tick in column 0 of
                // their row decides whether they run.
                if (DiagnosticsFactory.GetInstance(diag).Category != CategoryType.None && IsSelected(index))
                {
                    if (DiagnosticsFactory.GetInstance(diag).Detect())
                    {
                        // Status and CanFix are read after Detect, so the colour reflects the
                        // result just produced.
                        Color norriraStatus = GetStatusColor(DiagnosticsFactory.GetInstance(diag).Status, DiagnosticsFactory.GetInstance(diag).CanFix);
                        ChangeStatus(index, norriraStatus);
                    }

                    glacialList1_UpdateStatusBar(index);
                }
            }
        }

        /// <summary>
        /// Same walk as runAllTestcases, but only ticked checks with CanFix true are run, and Fix
        /// is called instead of Detect. The row is recoloured only when Fix returns true, while the
        /// status bar is refreshed either way.
        /// </summary>
        private void glacialList1_MenuCorrect(object sender, System.EventArgs e)
        {
            Array arr = Enum.GetValues(typeof(DiagnosticsType));
            foreach (DiagnosticsType diag in arr)
            {
                int index = getIndex(DiagnosticsFactory.GetInstance(diag).Name);

                if (DiagnosticsFactory.GetInstance(diag).Category != CategoryType.None && DiagnosticsFactory.GetInstance(diag).CanFix && IsSelected(index))
                {
                    if (DiagnosticsFactory.GetInstance(diag).Fix())
                    {
                        Color norriraStatus = GetStatusColor(DiagnosticsFactory.GetInstance(diag).Status, DiagnosticsFactory.GetInstance(diag).CanFix);
                        ChangeStatus(index, norriraStatus);
                    }

                    glacialList1_UpdateStatusBar(index);
                }
            }
        }

        private void glacialList1_MenuSave(object sender, System.EventArgs e)
        {
        }

        private void glacialList1_MenuRestore(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// KeyChange supplies the newly reached row index, so the status bar follows arrow-key
        /// moves as well as clicks.
        /// </summary>
        private void glacialList1_arrows(object sender, int index)
        {
            glacialList1_UpdateStatusBar(index);
        }

        private void glacialList1_MenuReport(object sender, System.EventArgs e)
        {
            generateReportAllTestcases();
        }

        /// <summary>
        /// Shows the report modally; the method blocks until the dialog closes. The text comes from
        /// DiagnosticsEnumerator.GenerateReport, which takes nothing from the form.
        /// </summary>
        static void generateReportAllTestcases()
        {
            TextDialog txt = new TextDialog();
            txt.Text = "Diagnostics report";
            txt.TextOut = DiagnosticsEnumerator.GenerateReport();
            txt.ShowDialog();
        }

        private void glacialList1_HoverEvent(object source, GlacialComponents.Controls.HoverEventArgs e)
        {
            GLRegion region = null;

            if (e.HoverType == HoverType.HotItemChange)
                region = e.Region as GLRegion;
        }

        /// <summary>
        /// HotItemIndex is the row under the mouse at the time of the click. When it matches no
        /// check's row, the status bar keeps its previous text.
        /// </summary>
        private void glacialList1_Click(object sender, System.EventArgs e)
        {
            lastSelectedIndex = m_glacialList.HotItemIndex;
            glacialList1_UpdateStatusBar(lastSelectedIndex);
        }

        /// <summary>
        /// Scans the checks in enum order and uses the first one whose row index equals
        /// iSelectedIx. Panel 0 gets the name, and panel 1 gets StatusText followed by the colour
        /// description. For example, an Ok check shows its StatusText plus GreenStatus. Because
        /// getIndex returns 0 for a name with no row, row 0 can match such a check.
        /// </summary>
        private void glacialList1_UpdateStatusBar(int iSelectedIx)
        {
            Array arr = Enum.GetValues(typeof(DiagnosticsType));
            foreach (DiagnosticsType diag in arr)
            {
                int index = getIndex(DiagnosticsFactory.GetInstance(diag).Name);
                if (index == iSelectedIx)
                {
                    m_statusBar.Panels[0].Text = DiagnosticsFactory.GetInstance(diag).Name;
                    m_statusBar.Panels[1].Text = DiagnosticsFactory.GetInstance(diag).StatusText;
                    string statusMsg = GetStatusColorDescription(DiagnosticsFactory.GetInstance(diag).Status, DiagnosticsFactory.GetInstance(diag).CanFix);
                    m_statusBar.Panels[1].Text = m_statusBar.Panels[1].Text + statusMsg;
                    break;
                }
            }
        }

        /// <summary>
        /// Appends one row with five cells: a check box with the action, the description, a status
        /// bar control, a severity image, and the read-only text. Rows with CategoryType.None are
        /// gray headings with no usable check box and no progress bar. Form1_Load passes each
        /// check's CanFix as readOnly, so that flag drives both the "Yes" text and the
        /// orange-or-red choice of the first bar colour.
        /// </summary>
        private void addNorriraItem(string action, string description, StatusType status, SeverityType score, bool readOnly, CategoryType type)
        {
            // add a new list item
            GLItem li = new GLItem();

            //Create items to place in the list's subitems.
            GLSubitem subitem1 = new GLSubitem();
            GLSubitem subitem2 = new GLSubitem();
            GLSubitem subitem3 = new GLSubitem();
            GLSubitem subitem4 = new GLSubitem();
            GLSubitem subitem5 = new GLSubitem();

            if (type == CategoryType.None)
            {
                li.BackColor = Color.LightGray;
            }
            else
            {
                li.BackColor = Color.White;
            }
            li.ForeColor = Color.Black;
            li.RowBorderColor = Color.Black;
            li.RowBorderSize = 0;

            //configure the first subitem
            subitem1.BackColor = Color.Empty;
            subitem1.Checked = false;
            subitem1.ForceText = false;
            subitem1.ForeColor = Color.Black;
            subitem1.ImageAlignment = HorizontalAlignment.Left;
            subitem1.ImageIndex = -1;
            subitem1.Text = action;
            // SelectAllTestcases and UnselectAll rely on DisableCheck to leave headings untouched.
            subitem1.Heading = type == CategoryType.None;
            subitem1.DisableCheck = type == CategoryType.None;

            //configure the second subitem
            subitem2.BackColor = Color.Empty;
            subitem2.Checked = false;
            subitem2.ForceText = false;
            subitem2.ForeColor = Color.Black;
            subitem2.ImageAlignment = HorizontalAlignment.Left;
            subitem2.ImageIndex = -1;
            subitem2.Text = description;
            subitem2.BackColor = Color.Empty;

            //configure the third subitem
            subitem3.Checked = false;
            subitem3.ForceText = false;
            subitem3.ForeColor = Color.Black;
            subitem3.ImageAlignment = HorizontalAlignment.Left;
            subitem3.ImageIndex = -1;
            subitem3.Text = "";

            //configure the forth subitem
            subitem4.BackColor = Color.Empty;
            subitem4.Checked = false;
            subitem4.ForceText = false;
            subitem4.ForeColor = Color.Black;
            subitem4.ImageAlignment = HorizontalAlignment.Left;
            // The severity value cast to int is used as an index into m_imageList1. The fifth cell
            // below uses the same index.
            subitem4.ImageIndex = (int)score;
            subitem4.Text = "";

            //configure the fifth subitem
            subitem5.BackColor = Color.Empty;
            subitem5.Checked = false;
            subitem5.ForceText = false;
            subitem5.ForeColor = Color.Black;
            subitem5.ImageAlignment = HorizontalAlignment.Left;
            subitem5.ImageIndex = (int)score;
            if (type == CategoryType.None)
            {
                subitem5.Text = "";
            }
            else
            {
                subitem5.Text = readOnly ? "Yes" : "-";
            }

            li.Subitems.AddRange(new GLSubitem[] {
            subitem1,
            subitem2,
            subitem3,
            subitem4,
            subitem5});

            //configure the main list item again
            li.Text = action;

            //add the item to the list
            int id = m_glacialList.Items.Add(li);
            // The bar is left full (100 of 100) and continuous, so it acts as a coloured block
            // whose ForeColor carries the status. Setting Value before Maximum works because
            // ProgressBar's default Maximum is already 100. ChangeStatus later finds this control
            // in cell 2.
            if (type != CategoryType.None)
            {
                ProgressBar progressBar = new ProgressBar();
                progressBar.Value = 100;
                progressBar.Maximum = 100;
                progressBar.ForeColor = GetStatusColor(status, readOnly);
                progressBar.Style = ProgressBarStyle.Continuous;
                m_glacialList.Items[id].Subitems[2].Control = progressBar;
            }
        }

        /// <summary>
        /// Recolours the progress bar in column 2. Only non-heading rows get that control in
        /// addNorriraItem, so index must not point at a heading. The check covers only the upper
        /// bound.
        /// </summary>
        private void ChangeStatus(int index, Color color)
        {
            if (m_glacialList.Count > index)
            {
                m_glacialList.Items[index].Subitems[2].Control.ForeColor = color;
            }
        }

        /// <summary>
        /// Returns the tick in column 0 of the row, or false when index is at or past the end.
        /// getIndex never returns a negative index.
        /// </summary>
        private bool IsSelected(int index)
        {
            bool select = false;
            if (m_glacialList.Count > index)
            {
                select = m_glacialList.Items[index].Subitems[0].Checked;
            }

            return select;
        }

        /// <summary>
        /// Linear scan comparing each row's Text, which addNorriraItem sets to the action name,
        /// with name. The first match wins. When nothing matches it returns 0, which cannot be told
        /// apart from a real match on the first row.
        /// </summary>
        private int getIndex(string name)
        {
            int index = 0;
            int i = 0;

            foreach (GLItem item in m_glacialList.Items)
            {
                if (item.Text == name)
                {
                    index = i;
                    break;
                }

                i++;
            }

            return index;
        }

        /// <summary>
        /// Guards both bounds, so the -1 that a list with no selection reports is ignored.
        /// </summary>
        private void SetSelected(int index, bool select)
        {
            if (m_glacialList.Count > index && index > -1)
            {
                m_glacialList.Items[index].Subitems[0].Checked = select;
            }
        }

        /// <summary>
        /// Row indexes come from insertion order, with the registry heading always at row 0. The
        /// heading's status of 0 is converted to StatusType. Checks of any category other than
        /// Registry or Hardware get no row.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            addNorriraItem(
                Properties.Resources.RegistryGroup, "", 0, SeverityType.None, false, CategoryType.None);

            // First array values to collection
            Array arr = Enum.GetValues(typeof(DiagnosticsType));
            foreach (DiagnosticsType diag in arr)
            {
                if (DiagnosticsFactory.GetInstance(diag).Category == CategoryType.Registry)
                {
                    addNorriraItem(
                        DiagnosticsFactory.GetInstance(diag).Name, DiagnosticsFactory.GetInstance(diag).Description,
                        DiagnosticsFactory.GetInstance(diag).Status, DiagnosticsFactory.GetInstance(diag).Severity,
                        DiagnosticsFactory.GetInstance(diag).CanFix, DiagnosticsFactory.GetInstance(diag).Category);
                }
            }

            addNorriraItem(
                Properties.Resources.HardwareGroup, "", 0, SeverityType.None, false, CategoryType.None);

            foreach (DiagnosticsType diag in arr)
            {
                if (DiagnosticsFactory.GetInstance(diag).Category == CategoryType.Hardware)
                {
                    addNorriraItem(
                        DiagnosticsFactory.GetInstance(diag).Name, DiagnosticsFactory.GetInstance(diag).Description,
                        DiagnosticsFactory.GetInstance(diag).Status, DiagnosticsFactory.GetInstance(diag).Severity,
                        DiagnosticsFactory.GetInstance(diag).CanFix, DiagnosticsFactory.GetInstance(diag).Category);
                }
            }

            // Every check starts out ticked, so an immediate run covers every listed check.
            SelectAllTestcases();
        }

        /// <summary>
        /// The toolbar button does the same as the Report menu item.
        /// </summary>
        private void m_report_Click(object sender, System.EventArgs e)
        {
            generateReportAllTestcases();
        }

        /// <summary>
        /// The toolbar button does the same as the Run menu item.
        /// </summary>
        private void m_run_Click(object sender, System.EventArgs e)
        {
            runAllTestcases();
        }
    }
}
