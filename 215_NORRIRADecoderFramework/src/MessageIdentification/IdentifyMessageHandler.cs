using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
	/// <summary>
	/// Delegate for verifying that this data belongs to a object during identification.
	/// <para>
	/// This delegate is intended to be renamed when using it. <br />
	/// <code>
	/// IdentifyMessageHandler isTypeAMessage = IdentifyTypeAMessage;
	/// </code>
	/// </para>
	/// </summary>
	/// <param name="manager">Hierarchy manager containing metadata of protocols.</param>
	/// <param name="cursor">Cursor.</param>
	/// <param name="data">Frame.</param>
	/// <param name="context">Message identification context.</param>
	/// <returns>The identified message, or null if the data is not identified as a specific message type.</returns>
	public delegate Message IdentifyMessageHandler(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context);
}
