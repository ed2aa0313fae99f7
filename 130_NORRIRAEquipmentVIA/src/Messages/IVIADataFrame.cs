using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// Represetns a VIA data frame
    /// </summary>
    public interface IVIADataFrame
    {
        #region Public Properties

        /// <summary>
        /// Data frame
        /// </summary>
        DataFrame LogFrame { get; }

        #endregion
    }
}
