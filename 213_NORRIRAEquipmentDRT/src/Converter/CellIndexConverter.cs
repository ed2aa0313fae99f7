namespace NORRIRA.Equipment.DRT.Converter
{
    using System;
    using API.LTE;
    using NORRIRA.Configuration;
using NORRIRA.Equipment.DRT.Business;

    /// <summary>
    /// Converts the types defined in the Business folder to other types
    /// </summary>
    internal static class CellIndexConverter
    {
        /// <summary>
        /// Converts a list of cellindexes to a collection cellindexes that DRT accepts.
        /// </summary>
        /// <param name="cellIndexCollection">The collection to convert.</param>
        /// <returns>Collection of cellIndexes accepted by DRT API</returns>
        internal static DRTCellIndex[] ToCellIndexList(this SelectableComparableItemCollection<CellIndex> cellIndexCollection)
        {
            DRTCellIndex[] cellList = new DRTCellIndex[cellIndexCollection.SelectedItems.Count];

            int index = 0;
            foreach (SelectableItem<CellIndex> selectableCell in cellIndexCollection.SelectedItems)
            {
                cellList[index] = new DRTCellIndex();
                cellList[index].PCIG = (UInt16)selectableCell.Item.Pcig;
                cellList[index++].PCI = (UInt16)selectableCell.Item.Pci;
            }

            return cellList;
        }
    }
}
