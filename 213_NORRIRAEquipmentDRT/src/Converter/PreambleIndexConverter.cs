/*
 * Extension that lists the selected entries of a collection as a short array, one element per
 * entry in enumeration order, each taken from the entry's Description.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.DRT.Business;

namespace NORRIRA.Equipment.DRT.Converter
{
	internal static class PreambleIndexConverter
	{
		internal static short[] ToShortArray(this SelectableComparableItemCollection<PreambleIndex> collection)
		{
			short[] array = new short[collection.SelectedItems.Count];
			int num = 0;
			foreach (ISelectable item in collection.SelectedItems)
			{
				SelectableItem<PreambleIndex> selectableItem = (SelectableItem<PreambleIndex>)item;
				array[num++] = (short)selectableItem.Item.Description;
			}
			return array;
		}
	}
}
