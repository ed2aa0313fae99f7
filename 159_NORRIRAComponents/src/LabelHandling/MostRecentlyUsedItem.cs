
/*
 * Pairs a label item with the time it was used, both fixed at construction; the one-argument
 * constructor stamps the current local time.
 */
namespace NORRIRA.Components.LabelHandling
{
    public class MostRecentlyUsedItem
    {
        /// <summary>
        /// Neither argument is checked, so a null item is stored as given.
        /// </summary>
        public MostRecentlyUsedItem(System.DateTime time, LabelItem item)
        {
            this.Time = time;
            this.Item = item;
        }

        /// <summary>Written from LiveManager, its caller: an entry used now.</summary>
        public MostRecentlyUsedItem(LabelItem item)
            : this(System.DateTime.Now, item)
        {
        }
        public System.DateTime Time { get; private set; }
        public LabelItem Item { get; private set; }
    }
}
