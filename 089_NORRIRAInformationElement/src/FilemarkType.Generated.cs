using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// <see cref="NORRIRA.Business.FilemarkType"/> information element.
	/// </summary>
	public sealed partial class FilemarkType : InformationElement<InformationElement.FilemarkType, Business.FilemarkType>
	{
		/// <summary>
		/// Converts the current property value to a nullable <see cref="int"/> value.
		/// </summary>
		/// <returns>A nullable <see cref="int"/> value. This nullable value will automatically be set to null if the current instance is the default value.</returns>
		public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
		{
			return IsValid(key, unit) ? new int?((int)Value) : null;
		}

		/// <summary>
		/// Converts the value to a string based on <paramref name="key"/> and <paramref name="unit"/>.
		/// </summary>
		/// <param name="key">The key to be used in the conversion.</param>
		/// <param name="unit">The unit to be used in the conversion.</param>
		/// <returns>A string that represents the value in the context.<see cref="string.Empty"/> if the value and unit cannot be converted to a valid string.</returns>
		public override string ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			return IsValid(key, unit) ? Value.ToString() : string.Empty;
		}
	}

	/// <summary>
	/// A Composer which composes FilemarkType.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.FilemarkTypeX)]
	public abstract class FilemarkTypeComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// Sends a FilemarkType.
		/// </summary>
		/// <param name="utcTime">The time when the FilemarkType was created.</param>
		/// <param name="value">The value.</param>
		protected void Create(UtcTime utcTime, Business.FilemarkType value)
		{
			Send(new FilemarkType(utcTime, ProviderInstanceIdentity, value));
		}
	}
	
	/// <summary>
	/// FilemarkType descriptor.
	/// </summary>
	[SinglePropertyAccessor(int.MaxValue, InformationElement.FilemarkTypeDescriptor.FilemarkTypeName, PropertyAccessorType.Importable)]
	[Description(InformationElementIdentity.FilemarkTypeX)]
	public sealed partial class FilemarkTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		private const string FilemarkTypeName = "FilemarkType";
		private static readonly FilemarkTypeDescriptor OneAndOnlyInstance = new FilemarkTypeDescriptor();

		/// <summary>
		/// The one and only instance of the <see cref="FilemarkTypeDescriptor"/>.
		/// </summary>
		public static FilemarkTypeDescriptor Instance
		{
			get { return FilemarkTypeDescriptor.OneAndOnlyInstance; }
		}
	}
}
