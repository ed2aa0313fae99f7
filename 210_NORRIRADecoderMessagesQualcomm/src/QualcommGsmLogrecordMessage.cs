using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Container for Qualcomm LogRecord messages using NAS for GSM.
	/// </summary>
	[MessagePath("Mode Reports;Qualcomm;GSM-GPRS")]
	[Message((MessageIdentity)(uint)0x00000000)]
	[Serializable]

	public abstract class QualcommGsmLogrecordMessage : QualcommLogrecordMessage
	{
		#region Constructors

		/// <summary>
		/// Constructs new QualcommGsmLogrecordMessage
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Decoded frame</param>
		protected QualcommGsmLogrecordMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity,data)
		{}

		#endregion

		#region Private/Protected/Internal methods

		/// <summary>
		/// Identifies if message is passed
		/// </summary>
		/// <param name="manager">Hierarchy manager that handles sub message identification</param>
		/// <param name="cursor">Cursor that points to the start of the message data</param>
		/// <param name="frame">Contains the decoded frame to identify</param>
		/// <param name="context">Contains the context belonging to the current identification process</param>
		protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			// Identification is the same as for any log record, so this defers to the base class;
			// this class only groups its children under the GSM-GPRS message path.
			return QualcommLogrecordMessage.IdentifyMessage(manager, cursor, frame, context);
		}//IdentifyMessage()

		/// <summary>
		/// Create QualcommLogrecordMessage
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="frame">Decoded DataFrame containing message specific data</param>
		/// <returns>Resulting QualcommLogrecordMessage</returns>
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			// This class is abstract and cannot be constructed, so creation is handed to the base
			// log record class; concrete GSM messages provide their own CreateMessage.
			return QualcommLogrecordMessage.CreateMessage(identity,frame);
		}//CreateMessage()

		#endregion
	}
}
