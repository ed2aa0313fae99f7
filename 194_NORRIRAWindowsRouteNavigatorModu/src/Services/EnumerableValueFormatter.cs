/*
 * Formats a sequence by formatting each item with the item formatter and joining the non-empty
 * results with line breaks, with no break after the last one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    internal class EnumerableValueFormatter<TEnumerableType, TItemType> : ValueFormatter<TEnumerableType>
        where TEnumerableType : IEnumerable<TItemType>
    {
        private readonly ValueFormatter<TItemType> formatter;

        public EnumerableValueFormatter(ValueFormatter<TItemType> itemFormatter)
        {
            formatter = itemFormatter;
        }

        protected override string OnFormat(TEnumerableType args, IFormatProvider formatProvider)
        {
            StringBuilder sb = new StringBuilder();
            // Items that format to null or empty are dropped, so they leave no blank line. The
            // query is lazy and runs twice, once for Count and once in the loop.
            var formattedItems = args.Select(arg => formatter.ToString(arg, formatProvider)).Where(formatted => !string.IsNullOrEmpty(formatted));
            int count = formattedItems.Count();
            foreach (var item in formattedItems)
            {
                count--;
                sb.Append(item);
                // For three items, count becomes 2, 1 and 0, so only the first two are followed by
                // a break.
                if (count > 0)
                    sb.AppendLine();
            }
            return sb.ToString();
        }
    }
}
