/*
 * Describes the StreamingDuration element as a DataDurationDescriptor, links it to its identity
 * with a single raw-value property accessor, and exposes a shared descriptor through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(int.MaxValue, StreamingDurationDescriptor.InformationElementName, PropertyAccessorType.GetRawValue), Description(InformationElementIdentity.StreamingDuration)]
	public sealed partial class StreamingDurationDescriptor : DataDurationDescriptor
	{
		/// <summary>
		/// The class attribute reads this value, so it must stay a constant.
		/// </summary>
		private const string InformationElementName = "StreamingDuration";
		private static readonly StreamingDurationDescriptor m_instance = new StreamingDurationDescriptor();
		public static StreamingDurationDescriptor Instance
		{
			get
			{
				return StreamingDurationDescriptor.m_instance;
			}
		}
	}
}
