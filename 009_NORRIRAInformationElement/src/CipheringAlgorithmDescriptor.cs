/*
 * Describes the ciphering algorithm element as a byte-valued descriptor with one shared instance.
 * Its attributes give the radio technology, a text-or-numeric accessor, categories and the
 * CipheringAlgorithmValue enumeration.
 */
namespace NORRIRA.InformationElement
{
	using DataModel;
	using Domain;
	using Domain.Refinement;
	using Refinement;
    using Refinement.InformationElement;
    using IdentityRepository;

	[RadioTechnology(RadioTechnology.LTE)]
	[SinglePropertyAccessor(PropertyAccessorType.TextOrNumeric)]
	[MiscCategory(MiscCategory.UMTS | MiscCategory.GSM)]
	[Description(InformationElementIdentity.CipheringAlgorithm)]
	[ContainedEnumeration(typeof(CipheringAlgorithmValue))]
	public sealed partial class CipheringAlgorithmDescriptor :
		ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Built once in the static constructor and returned by every read of Instance.
		/// </summary>
		static readonly CipheringAlgorithmDescriptor m_instance;

		public static CipheringAlgorithmDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		static CipheringAlgorithmDescriptor()
		{
			m_instance = new CipheringAlgorithmDescriptor();
		}
	}
}
