/*
 * Names three integer scan levels in increasing order: Disabled is 0, Basic is 1 and Full is 2.
 */
namespace NORRIRA.Node
{
    public class ScanLevels
    {
        #region properties
        internal static int Disabled
        {
            get { return 0; }
        }
        internal static int Basic
        {
            get { return 1; }
        }
        internal static int Full
        {
            get { return 2; }
        }
        #endregion
    }
}
