/*
 * Holds a text string and returns it unchanged through Strong, or as a non-negative integer
 * derived from its hash code through Weak.
 */
namespace NORRIRA.Node
{
    public partial class Value
    {

        #region member variables
        private string text;
        #endregion

        #region properties
        public string Strong
        {
            get
            {
                return text;
            }
        }
        public int Weak
        {
            get
            {
                int t=0;
                // Null or empty text gives 0; otherwise a negative hash is negated, so -42 becomes
                // 42. String hash codes need not match across processes, so Weak is only
                // comparable within one run.
                if (!string.IsNullOrEmpty(text))
                {
                    t = text.GetHashCode();
                    if (t < 0)
                    {
                        t = -t;
                    }
                }
                return t;
            }
        }
        #endregion

    }
}
