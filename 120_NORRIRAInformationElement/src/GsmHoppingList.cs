using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
	/// <summary>
	/// InformationElementGsmHoppingList Class
	/// </summary>
	public sealed partial class GsmHoppingList : InformationElement<GsmHoppingList, ReadOnlyCollection<GsmArfcn>>
	{
		/// <summary>
		/// Gets a string represenation for the provided unit.
		/// </summary>
		/// <param name="key">The key of the value</param>
		/// <param name="unit">The Unit.</param>
		/// <returns>
		/// A string representation of this information element.
		/// </returns>
		public override string ToString(int key, Unit unit)
		{
			StringBuilder builder = new StringBuilder();
			if (base.IsValid())
			{
				int index = 0;
				if (this.Value.Count > 0)
				{
					builder.Append(this.Value[index]);
					index++;
				}
				
                for (; index < this.Value.Count; index++)
				{
				    builder.Append(",");
				    builder.Append(this.Value[index]);
				}
			}

			return builder.ToString();
		}
	}
}
