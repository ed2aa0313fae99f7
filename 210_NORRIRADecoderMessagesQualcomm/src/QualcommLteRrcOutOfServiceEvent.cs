using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	/// <summary>
	/// Identity: (19996, 0)
	/// </summary>
	[ParentMessage(1607, typeof(QualcommEventReportResponseMessage))]
	[Message((MessageIdentity)(19996))]
	[MessagePath("Mode Reports;Qualcomm;LTE;Events")]
	[Serializable]
	[DisplayName("LTE RRC Out Of Service Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteRrcOutOfServiceEvent : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
	{








		#region Message factory



		/// <summary>
		/// Creates and identifies an instance of 
		/// <see cref="QualcommLteRrcOutOfServiceEvent"/>
		/// </summary>
		/// <remarks>
		/// For internal use only.
		/// WARNING! THIS METHOD IS REFERENCED BY ITS NAME FROM THE FILE 
		/// "NORRIRA\Lib\Decoder\Messages\Messagefactory\Qualcomm.MessageDefinitions.cs"
		/// </remarks>
		/// <param name="manager">
		/// The hierarchy manager that will decompose the data.
		/// </param>
		/// <param name="cursor">
		/// The cursor governing the current position in the data.
		/// </param>
		/// <param name="data">
		/// The actual data.
		/// </param>
		/// <param name="context">
		/// The context for the ongoing message.
		/// </param>
		/// <returns>
		/// The message identified.
		/// </returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcOutOfServiceEvent));
		}


		/// <summary>
		/// Creates an instance of 
		/// <see cref="QualcommLteRrcOutOfServiceEvent"/>
		/// </summary>
		/// <remarks>
		///	For internal use only.
		///	WARNING! THIS METHOD IS REFERENCED BY ITS NAME FROM THE FILE 
		///	"NORRIRA\Lib\Decoder\Messages\Messagefactory\Qualcomm.MessageDefinitions.cs"
		/// </remarks>
		/// <param name="identity">
		/// The message identity
		/// </param>
		/// <param name="data">
		/// The frame
		/// </param>
		/// <returns>
		/// The decoded message
		/// </returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcOutOfServiceEvent(identity, data);
		}



		#endregion


		/// <summary>
		/// Default initializing constructor.
		/// </summary>
		/// <param name="identity">
		/// The identity given to the message (generated from the guide file)
		/// </param>
		/// <param name="data">
		/// The data contained in the message.
		/// </param>
		protected QualcommLteRrcOutOfServiceEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base (identity, data)
		{
		}







#region Decoding


		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">
		/// The frame containing the data.
		/// </param>
		/// <param name="cursor">
		/// The cursor governing the current position in the frame.
		/// </param>
		/// <param name="context">
		/// The decoding context.
		/// </param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Decode the information contained in our base.
			base.DecodeMessage(frame, cursor, context);
		}


#endregion

} // QualcommLteRrcOutOfServiceEvent

}
