/*
 * Lets the user paste free text, finds hex key strings in it and copies the chosen ones into a
 * list box owned by the caller. Every text change rebuilds the match list from scratch, with all
 * entries preselected. Add then passes each selected entry to IpsecKeysPanel.AddToListBox, which
 * rejects case-insensitive duplicates, and shows one warning if any were rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace NORRIRAOptions 
{
    public partial class AdvancedAddEncryptionKeyDialog : Window
    {
        /// <summary>
        /// The caller's list box. Keys are added to it directly, not returned when the dialog
        /// closes.
        /// </summary>
        private readonly ListBox keyListBox;

        public AdvancedAddEncryptionKeyDialog(string title, ListBox keyListBox)
        {
            this.InitializeComponent();
            this.Title = title;
            this.DataContext = this;
            this.keyListBox = keyListBox;
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            this.MatchList.Items.Clear();

            // The first pass takes runs of 48 hex digits (24 pairs). A 64-digit run yields one
            // 48-digit match from its start, and the 16 digits left over are too short for the
            // second pass.
            MatchCollection match = Regex.Matches(this.InputBox.Text, @"([A-Fa-f0-9]{2}){24}");

            // The set drops exact repeats, but it is case-sensitive, so an upper-case and a
            // lower-case spelling of the same key are both listed. AddToListBox later treats them
            // as one key.
            HashSet<string> keys = new HashSet<string>();
            foreach (Match current in match)
            {
                keys.Add(current.Value);
            }

            MatchCollection longMatches = match;
            match = Regex.Matches(this.InputBox.Text, @"([A-Fa-f0-9]{2}){16}");
            foreach (Match current in match)
            {
                // A 32-digit match is kept only if its span [Index, Index+Length) overlaps no
                // 48-digit span. For example, with a 48-digit run at index 0, the 32-digit match
                // at 0 overlaps it and is dropped.
                if (!longMatches.Cast<Match>().Any(m => current.Index < m.Index + m.Length && m.Index < current.Index + current.Length))
                {
                    // Make sure it is not part of any text already taken as a key.
                    keys.Add(current.Value);
                }
            }

            foreach (string key in keys)
            {
                this.MatchList.Items.Add(new ListBoxItem { Content = key, IsSelected = true });
            }
        }

        private void OnAddClick(object sender, RoutedEventArgs e)
        {
            // Stays true unless a selected key was refused as a duplicate. A false value triggers
            // the single warning below.
            bool alreadyPresent = true;
            foreach (ListBoxItem item in this.MatchList.Items)
            {
                if (item.IsSelected)
                {
                    if (!IpsecKeysPanel.AddToListBox((string)item.Content, this.keyListBox))
                    {
                        alreadyPresent = false;
                    }
                }
            }

            if (!alreadyPresent)
            {
                MessageBox.Show(this, "Some keys were already present and were not added", "Duplicates detected", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.AddButton.IsEnabled = this.MatchList.SelectedItems.Count > 0;
        }
    }
}
