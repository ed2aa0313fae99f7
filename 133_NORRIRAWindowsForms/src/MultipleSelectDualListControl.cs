/*
 * A two-list picker: callers fill the source list, and the add buttons or a double-click move
 * items into the target list, which SelectedItems exposes; the remove actions move them back.
 * MaximumSelected caps the target count, with 0 meaning no cap. When SortNumerical is set, items
 * are inserted by the integer at the start of their text. EnableAddButtons recomputes the add
 * buttons after each add or move, and OnAddSelected uses that button state as a gate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace NORRIRA.Windows.Forms
{
	public partial class MultipleSelectDualListControl : UserControl
	{
		private bool m_sortNumerical;
		private int m_maximumSelected;

		public MultipleSelectDualListControl()
		{
			InitializeComponent();
			// Zero leaves the target list uncapped.
			MaximumSelected = 0;
            SortAlphabetically = true;
			SortNumerical = false;
		}

		#region Properties
		public void AddItem(object item)
		{
			if(SortNumerical)
				AddNumericalSorted(m_listBoxSource, item);
			else
				m_listBoxSource.Items.Add(item);
			EnableAddButtons();
		}

		public void AddItems(ListBox.ObjectCollection items)
		{
			if(SortNumerical)
				AddNumericalSorted(m_listBoxSource, items);
			else
				m_listBoxSource.Items.AddRange(items);
			EnableAddButtons();
		}

		public void AddItems(object[] items)
		{
			if(SortNumerical)
				AddNumericalSorted(m_listBoxSource, items);
			else
				m_listBoxSource.Items.AddRange(items);
			EnableAddButtons();
		}

		public void SelectItem(object item)
		{
			m_listBoxSource.SelectedItem = item;
			// Goes through the normal add path, so it does nothing while the add-selected button
			// is disabled.
			OnAddSelected(null, null);
		}

		public ListBox.ObjectCollection SelectedItems
		{
			get { return m_listBoxTarget.Items; }
		}

		public string LabelSource
		{
			get { return m_sourceLabel.Text; }
			set { m_sourceLabel.Text = value; }
		}

		public string LabelTarget
		{
			get { return m_targetLabel.Text; }
			set { m_targetLabel.Text = value; }
		}

		public bool SortAlphabetically
		{
			get { return m_listBoxSource.Sorted && m_listBoxTarget.Sorted; }
			set { m_listBoxSource.Sorted = m_listBoxTarget.Sorted = value; }
		}

		public bool SortNumerical
		{
			get { return m_sortNumerical; }
			set { m_sortNumerical = value; }
		}

		public int MaximumSelected
		{
			get { return m_maximumSelected; }
			set { m_maximumSelected = value; }
		}
		#endregion

		#region Events
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		private void OnAddSelected(object sender, EventArgs e)
		{
			// This gate also covers double-clicks and SelectItem, which bypass the button itself.
			if(!m_addSelected.Enabled)
				return;
			List<object> removed = new List<object>();
			// With nothing selected, the first source item is moved by default.
			if(m_listBoxSource.SelectedItems.Count == 0 && m_listBoxSource.Items.Count > 0)
				m_listBoxSource.SetSelected(0, true);
			// Items are gathered into removed and deleted afterwards, since removing them here
			// would change the collection being enumerated. E.g. cap 3, target 2, three selected:
			// only the first moves and the rest stay in the source.
			foreach(object item in m_listBoxSource.SelectedItems)
				if(m_listBoxTarget.Items.Count < MaximumSelected || MaximumSelected == 0)
				{
					if(SortNumerical)
						AddNumericalSorted(m_listBoxTarget, item);
					else
						m_listBoxTarget.Items.Add(item);
					removed.Add(item);
				}
			foreach(object item in removed)
				m_listBoxSource.Items.Remove(item);
			EnableAddButtons();
		}

		private void OnAddAll(object sender, EventArgs e)
		{
			for(int i = 0; i < m_listBoxSource.Items.Count; ++i)
				m_listBoxSource.SetSelected(i, true);
			OnAddSelected(sender, e);
		}

		private void OnRemoveSelected(object sender, EventArgs e)
		{
			List<object> removed = new List<object>();
			// Removal has no cap; with nothing selected the first target item moves back.
			if(m_listBoxTarget.SelectedItems.Count == 0 && m_listBoxTarget.Items.Count > 0)
				m_listBoxTarget.SetSelected(0, true);
			foreach(object item in m_listBoxTarget.SelectedItems)
			{
				if(SortNumerical)
					AddNumericalSorted(m_listBoxSource, item);
				else
					m_listBoxSource.Items.Add(item);
				removed.Add(item);
			}
			foreach(object item in removed)
				m_listBoxTarget.Items.Remove(item);
			EnableAddButtons();
		}

		private void OnRemoveAll(object sender, EventArgs e)
		{
			for(int i = 0; i < m_listBoxTarget.Items.Count; ++i)
				m_listBoxTarget.SetSelected(i, true);
			OnRemoveSelected(sender, e);
		}
		#endregion

		#region Methods
		private static void AddNumericalSorted(ListBox listBox, ListBox.ObjectCollection items)
		{
			foreach(object item in items)
				AddNumericalSorted(listBox, item);
		}

		private static void AddNumericalSorted(ListBox listBox, object[] items)
		{
			foreach(object item in items)
				AddNumericalSorted(listBox, item);
		}

		private static void AddNumericalSorted(ListBox listBox, object item)
		{
			int value = ListItemToInt(item);
			int i;
			// Inserts before the first item whose value is equal or greater: into 2,5,9 a new 5
			// lands at index 1.
			for(i = 0; i < listBox.Items.Count; ++i)
				if(value <= ListItemToInt(listBox.Items[i]))
					break;
			listBox.Items.Insert(i, item);
		}

		private static int ListItemToInt(object item)
		{
			// Text that does not start with a digit keeps Int32.MaxValue and sorts last; "12abc"
			// splits at the first non-digit and yields 12.
			int retValue = Int32.MaxValue;
			try
			{
				string strValue = item.ToString();
				string pattern = @"\D";
				string[] strValues = Regex.Split(strValue, pattern);
				retValue = Convert.ToInt32(strValues[0], System.Globalization.CultureInfo.CurrentCulture);
			}
			catch(FormatException)
			{
			}
			catch(InvalidCastException)
			{
			}
			catch(OverflowException)
			{
			}
			return retValue;
		}

		private void EnableAddButtons()
		{
			// Add-all needs every item to fit: cap 5 with 3 targets and 4 sources gives 7, so it
			// is disabled, while add-selected needs room for one more (4 ≤ 5).
			m_addAll.Enabled = (m_listBoxTarget.Items.Count + m_listBoxSource.Items.Count <= MaximumSelected) || (MaximumSelected == 0);
			m_addSelected.Enabled = (m_listBoxTarget.Items.Count + 1 <= MaximumSelected) || (MaximumSelected == 0);
		}
		#endregion

		private void MultipleSelectDualListControl_Load(object sender, EventArgs e)
		{

		}
	}
}
