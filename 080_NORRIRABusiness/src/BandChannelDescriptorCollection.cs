/*
 * Keeps band channel descriptors wrapped in selectable items and offers several ways to add them
 * and to mark them selected: by equal descriptor, by another collection, or by a text expression
 * such as "1(1-5),2". The text path clears the selection and validates the whole expression with
 * one regex. A second regex splits it into a band number and an optional channel range,
 * GetChannels expands each match into channel numbers, and the private Select overload marks one
 * item per channel. SelectedItem, SelectedItems and ToStringGrouped read the selection back.
 * ToStringGrouped sorts the selected descriptors by channel, groups them per band and collapses
 * consecutive channels into ranges through FormatChannelList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a who' who in band and channel descriptors.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(BandChannelDescriptorCollectionSurrogate))]
    public class BandChannelDescriptorCollection : SelectableItemCollection<SelectableItem<BandChannelDescriptor>>
    {
        #region Overloaded methods

        /// <summary>
        /// Add a new BandChannelDescriptor.
        /// </summary>
        /// <param name="bandChannelDescriptor">The new BandChannelDescriptor.</param>
        public void Add(BandChannelDescriptor bandChannelDescriptor)
        {
            // Items added through this overload start unselected.
            this.Add(bandChannelDescriptor, false);
        }

        /// <summary>
        /// Add a new BandChannelDescriptor.
        /// </summary>
        /// <param name="bandChannelDescriptor">The new BandChannelDescriptor.</param>
        public void Add(BandChannelDescriptor bandChannelDescriptor, bool select)
        {
            if (bandChannelDescriptor == (BandChannelDescriptor)null)
            {
                throw new ArgumentNullException("bandChannelDescriptor");
            }

            // The descriptor is wrapped with the given selection flag; a null descriptor is
            // rejected above with ArgumentNullException before anything is added.
            base.Add(new SelectableItem<BandChannelDescriptor>(select, bandChannelDescriptor));
        }

        /// <summary>
        /// Add a collection of all channels available at the moment.
        /// </summary>
        /// <param name="bandChannelCollection">The collection of channels.</param>
        public void Add(BandChannelCollection bandChannelCollection)
        {
            if (bandChannelCollection == (BandChannelCollection)null)
            {
                throw new ArgumentNullException("bandChannelCollection");
            }

            // Each channel contributes only its Descriptor, not the channel object itself; the
            // items are gathered first and handed to AddRange in one call.
            Collection<SelectableItem<BandChannelDescriptor>> selectableItemCollection =
                new Collection<SelectableItem<BandChannelDescriptor>>();

            foreach(BandChannel bandChannel in bandChannelCollection)
            {
                selectableItemCollection.Add(new SelectableItem<BandChannelDescriptor>(bandChannel.Descriptor));
            }
           
            this.AddRange(selectableItemCollection.AsEnumerable<SelectableItem<BandChannelDescriptor>>());
        }

        /// <summary>
        /// Add a set of BandChannelDescriptors.
        /// </summary>
        /// <param name="bandChannelDescriptors">Set of BandChannelDescriptors</param>
        public void AddRange(IEnumerable<BandChannelDescriptor> bandChannelDescriptors)
        {
            List<SelectableItem<BandChannelDescriptor>> selectableItemCollection =
                new List<SelectableItem<BandChannelDescriptor>>();

            foreach(BandChannelDescriptor bandChannelDescriptor in bandChannelDescriptors)
            {
                selectableItemCollection.Add(new SelectableItem<BandChannelDescriptor>(bandChannelDescriptor));
            }

            // The list holds selectable items, so this call resolves to the AddRange overload for
            // selectable items and not back to this method.
            this.AddRange(selectableItemCollection);
        }

        /// <summary>
        /// Selects band channel descriptor.
        /// </summary>
        /// <param name="bandChannelDescriptor">Band channel descriptor to select</param>
        public void Select(BandChannelDescriptor bandChannelDescriptor)
        {
            // Linear scan: only the first item whose CompareTo returns 0 is selected. Other items
            // keep their state, and if nothing matches nothing changes.
            foreach (SelectableItem<BandChannelDescriptor> item in this)
            {
                if (item.Item.CompareTo(bandChannelDescriptor) == 0)
                {
                    item.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Select band channel descriptor collection.
        /// </summary>
        /// <param name="bandChannelDescriptorCollection">Band channel descriptor collection to select</param>
        public void Select(BandChannelDescriptorCollection bandChannelDescriptorCollection)
        {
            // A null collection is ignored rather than rejected.
            if (bandChannelDescriptorCollection == null)
            {
                return;
            }

            List<SelectableItem<BandChannelDescriptor>> selectableItems = new List<SelectableItem<BandChannelDescriptor>>();
            // Every item of the argument is matched, whether it is selected there or not. For each
            // one, the first equal item of this collection is collected, skipping null entries,
            // and unmatched items are dropped. The result is applied in one SelectRange call to
            // items that belong to this collection.
            foreach (SelectableItem<BandChannelDescriptor> bandChannelDescriptor in bandChannelDescriptorCollection)
            {
                foreach (SelectableItem<BandChannelDescriptor> item in this)
                {
                    if (item != null && item.Item != null && item.Item.CompareTo(bandChannelDescriptor.Item) == 0)
                    {
                        selectableItems.Add(item);
                        break;
                    }
                }
            }            

            base.SelectRange(selectableItems.AsEnumerable<SelectableItem<BandChannelDescriptor>>());
        }

        /// <summary>
        /// Select the items based on the selectExpression.
        /// </summary>
        /// <param name="selectExpression"></param>
        public void Select(string selectExpression)
        {
            // The previous selection is cleared first, so it is lost even when the expression
            // later fails validation; a null expression throws at GetType below, after this clear.
            base.UnselectAll();
            
            // Each match yields a band number in "name" and an optional "from"-"to" range, e.g.
            // "3(2-4)" gives name 3, from 2 and to 4.
            string pattern = @"(?<name>\d+)\s*(\((?<from>\d+)\s*-\s*(?<to>\d+)\))?\s*";
            
            // bandRegex must match the whole string: one or more entries made of optional words
            // and blanks, digits, an optional parenthesized range and an optional comma, e.g.
            // "Band 1(1-5), 2".
            string bandRegex = @"^([\w\t ]*\d+\s*(\([ \t]*\d+[ \t]*-[ \t]*\d+[ \t]*\))?\s*,?[ ]*)+$";
            RegexStringValidator validator = new RegexStringValidator(bandRegex);
            if (validator.CanValidate(selectExpression.GetType()))
            {
                try
                {
                    // Validate throws ArgumentException when the string does not match; the catch
                    // below traces the error and leaves everything unselected.
                    validator.Validate(selectExpression);

                    // Matches picks up only the digit parts, so leading words such as "Band" drop
                    // out here.
                    MatchCollection bandInfos = Regex.Matches(selectExpression, pattern);
                    foreach (Match bandInfo in bandInfos)
                    {
                        Group match = bandInfo.Groups["name"];
                        string bandNumber = string.Empty;
                        if (match.Success)
                        {
                            bandNumber = match.Captures[0].Value;
                        }

                        // Bands like 1,2,3,4 or 1(1-5),2,3 or 1,2,3 1(1-5)
                        List<int> channels = GetChannels(bandInfo);

                        // Mark all these items as selected
                        foreach (int channel in channels)
                        {
                            // The band number is passed as text and matched as a substring of item
                            // names. Trace for "1(1-3)": channels are [1, 1, 2, 3], because
                            // GetChannels also adds the band number itself. Select("1", 1)
                            // therefore runs twice and can mark a second unselected item on
                            // channel 1.
                            this.Select(bandNumber, channel);
                        }
                    }
                }
                catch (ArgumentException)
                {
                    Tracer.Write(
                                        TraceCategory.Validation,
                                        TraceEventType.Error,
                                        Properties.Resources.StringRegexValidationFailed);
                }
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Return the selected item when only one item selected
        /// </summary>
        public BandChannelDescriptor SelectedItem
        {
            get
            {
                BandChannelDescriptor bandChannelDescriptor = null;
                ICollection<ISelectable> selectedItems = base.SelectedItems;

                // Null is returned when no item or more than one item is selected.
                if (selectedItems.Count != 1)
                {
                    return bandChannelDescriptor;
                }

                // The base collection yields ISelectable entries, so the single entry is cast to
                // SelectableItem<BandChannelDescriptor> here.
                foreach (SelectableItem<BandChannelDescriptor> item in selectedItems)
                {
                    bandChannelDescriptor = item.Item;
                    break;
                }

                return bandChannelDescriptor;
            }
        }

        /// <summary>
        /// Return the collection with all the selected items.
        /// </summary>
        public BandChannelDescriptorCollection SelectedItems
        {
            get
            {
                List<SelectableItem<BandChannelDescriptor>> bandChannelDescriptors = 
                    new List<SelectableItem<BandChannelDescriptor>>();

                // Selection is read from each item's Selected flag; the result is a new collection
                // filled through the AddRange overload for selectable items.
                foreach (SelectableItem<BandChannelDescriptor> item in this)
                {
                    if (item.Selected)
                    {
                        bandChannelDescriptors.Add(item);
                    }
                }

                BandChannelDescriptorCollection bandChannelDescriptorCollection = new BandChannelDescriptorCollection();
                bandChannelDescriptorCollection.AddRange(bandChannelDescriptors.AsEnumerable<SelectableItem<BandChannelDescriptor>>());

                return bandChannelDescriptorCollection;
            }
        }
        #endregion

        /// <summary>
        /// Gets the grouped string
        /// </summary>
        /// <returns>Grouped string</returns>
        public string ToStringGrouped()
        {
            // Only selected descriptors take part; with none selected the result is an empty
            // string.
            IEnumerable<BandChannelDescriptor> selected = this.ToList<SelectableItem<BandChannelDescriptor>>()
                .Where(item => item.Selected)
                .Select(item => item.Item);

            // Sorting by channel before grouping matters: GroupBy keeps element order inside each
            // group, and FormatChannelList needs ascending channels to find runs. Bands appear in
            // the order of their lowest selected channel, and grouping relies on BandDescriptor
            // equality.
            IEnumerable<IGrouping<BandDescriptor, BandChannelDescriptor>> grouped =
                selected.OrderBy(item => item.ChannelNumber).GroupBy(item => item.BandDescriptor);

            StringBuilder sb = new StringBuilder();
            bool first = true;

            foreach (var item in grouped)
            {
                if (!first)
                {
                    sb.AppendLine();
                }

                // Each band is written as its BandDescriptor text followed by its channel lines,
                // with a line break between bands; band A with channels 1, 2, 3 and 5 gives A,
                // then a tab and 1 - 3, then a tab and 5, each on its own line.
                sb.Append(item.Key);
                sb.Append(FormatChannelList(item));

                first = false;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the unselectable collection as a type band channel descriptor
        /// enumerable collection.
        /// </summary>
        /// <returns>Band channel descriptors enumerable collection.</returns>
        public IEnumerable<BandChannelDescriptor> AsBandChannelDescriptorEnumerable()
        {
            // Returns every descriptor regardless of selection, in collection order, from a list
            // built at call time.
            List<BandChannelDescriptor> bandChannelDescriptorEnumerable = new List<BandChannelDescriptor>();

            foreach (SelectableItem<BandChannelDescriptor> item in this)
            {
                bandChannelDescriptorEnumerable.Add(item.Item);
            }

            return bandChannelDescriptorEnumerable.AsEnumerable<BandChannelDescriptor>();
        }

        /// <summary>
        /// Ge a sorted string representation of the channel numbers in a grouped collection.
        /// </summary>
        /// <param name="item">Grouped collection to format</param>
        /// <returns>Formatted channel list</returns>
        private static string FormatChannelList(IGrouping<BandDescriptor, BandChannelDescriptor> item)
        {
            StringBuilder sb;
            int groupIndex;
            int previousChannelNumber;

            sb = new StringBuilder();
            previousChannelNumber = -1;
            groupIndex = -1;

            IEnumerable<IGrouping<int, BandChannelDescriptor>> channels;
            // The key selector keeps state in the captured locals and starts a new key whenever a
            // channel is not exactly one above the previous one. Sorted channels 1, 2, 3, 5 get
            // keys 0, 0, 0, 1, and a repeated channel number also starts a new key. This relies on
            // GroupBy calling the selector once per element in source order, and on the result
            // being enumerated only once.
            channels = item.GroupBy(channel => 
                {
                    if (channel.ChannelNumber != previousChannelNumber + 1)
                    {
                        groupIndex++;
                    }

                    previousChannelNumber = channel.ChannelNumber;

                    return groupIndex;
                });

            int count;
            foreach(var part in channels)
            {
                count = part.Count();
                if (count > 0)
                {
                    sb.AppendLine();

                    // A run of one channel prints just the number; longer runs print the first and
                    // last, e.g. "1 - 3". Each entry starts on a new line with a tab.
                    if (count == 1)
                    {
                        sb.AppendFormat("\t{0}", part.First().ChannelNumber);
                    }
                    else
                    {
                        sb.AppendFormat("\t{0} - {1}", part.First().ChannelNumber, part.Last().ChannelNumber);
                    }
                }
            }

            return sb.ToString();

        }

        /// <summary>
        /// Select a band on a specific channel.
        /// </summary>
        /// <param name="bandDescription">Band description</param>
        /// <param name="channelNumber">Channel number</param>
        private void Select(string bandDescription, int channelNumber)
        {
            CultureInfo cultureInfo = CultureInfo.CurrentCulture;

            // Loop through the selectable band channel collection
            foreach (SelectableItem<BandChannelDescriptor> item in this)
            {
                // Additional check but mandatory. The band descriptors for one band number can be different.

                string description = item.Item.Name.Content.ToLower(cultureInfo);

                // Matching is a culture-aware lowercase substring test, so "1" also matches names
                // containing "10" or "21". Already selected items are skipped, so each call marks
                // at most one new item: the first unselected one on that channel.
                if (description.Contains
                        (bandDescription.ToLower(cultureInfo)) && !item.Selected && item.Item.ChannelNumber == channelNumber)
                {
                    // Find a item with this specific band number and mark it as selected
                    item.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Get a list of channels out of the given bandInfo. Range lists are
        /// automatically converted in a flat list
        /// </summary>
        /// <param name="bandInfo">Expression to convert into list</param>
        /// <returns>List of channels</returns>
        private static List<int> GetChannels(Match bandInfo)
        {
            List<int> channels = new List<int>();
            int to;
            int from;

            // The band number captured in "name" is added as a channel too; numbers that do not
            // fit in Int32 fail TryParse and are skipped.
            Group channelList = bandInfo.Groups["name"];
            foreach (Capture capture in channelList.Captures)
            {
                int value;
                if (Int32.TryParse(capture.Value, out value))
                {
                    channels.Add(value);
                }
            }

            Group fromGroup = bandInfo.Groups["from"];
            Group toGroup = bandInfo.Groups["to"];

            // Sanity check
            if (toGroup.Captures.Count != fromGroup.Captures.Count)
            {
                // With unequal capture counts the range part is ignored and only the band number
                // is returned.
                return channels;
            }

            for (int i = 0; i < fromGroup.Captures.Count; i++)
            {
                if (!Int32.TryParse(toGroup.Captures[i].Value, out to))
                {
                    continue;
                }

                if (!Int32.TryParse(fromGroup.Captures[i].Value, out from))
                {
                    continue;
                }

                // A reversed range is swapped, so "(5-2)" yields 2, 3, 4 and 5; both ends are
                // included.
                if (from > to)
                {
                    int t = from;
                    from = to;
                    to = t;
                }

                for (int j = from; j <= to; j++)
                {
                    channels.Add(j);
                }
            }

            return channels;
        }
    }
}
