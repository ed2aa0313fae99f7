/*
 * Data-contract surrogates that rebuild Frequency objects and frequency item collections from
 * serialized content. The collection is rebuilt in two passes: each frequency in the first list is
 * wrapped as a selectable item and added, then each one in the second list is passed to Select
 * once all items exist.
 */
namespace NORRIRA.Business
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using NORRIRA.Configuration;
	using NORRIRA.Core.Serialization;

	[DataContract(Name = "FrequencyItemCollection", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
	public class FrequencyItemCollectionSurrogate : ContentSurrogate<List<Frequency>, List<Frequency>>
	{
		protected override object OnCreateRealObject(List<Frequency> first, List<Frequency> second)
		{
			var frequencyItemCollection = new FrequencyItemCollection();
			frequencyItemCollection.AddRange(first.Select(item => new SelectableItem<Frequency>(item)));
			foreach (var item in second)
			{
				frequencyItemCollection.Select(item);
			}

			return frequencyItemCollection;
		}
	}

	[DataContract(Name = "Frequency", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
	public class FrequencySurrogate : ContentSurrogate<long>
	{
		protected override object OnCreateRealObject(long content)
		{
			// Negative content maps to InvalidValue because the Frequency(long) constructor throws
			// for negative hertz.
			if (content < 0)
			{
				return Frequency.InvalidValue;
			}

			return new Frequency(content);
		}
	}
}
