using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;


namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// This is the generated class  for the GCSNA 1x Parameters log message.         
	/// 
	/// </summary>
	[Serializable, MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27909), ParentMessageAttribute(5, typeof(PcGeneratedLayer2CdmaGcsnaMessage)), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("GCSNA 1x Parameters")]
	public class CdmaGcsna1xParameters:PcGeneratedLayer2CdmaGcsnaMessage
	{
		#region Field Definitions
		private IeGcsna1xParameters _Contents;
		#endregion

		#region Constructor
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(CdmaGcsna1xParameters));
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CdmaGcsna1xParameters(identity, data);
		}
		
		protected CdmaGcsna1xParameters(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			:base(identity, data)
		{
		}
		#endregion

		#region Properties
		public IeGcsna1xParameters Contents
		{
			get
			{
				return this._Contents;
			}
			internal set
			{
				this._Contents = value;
			}
		}
		#endregion

		#region Message Decoding Method
		/// <summary>
		/// This method decodes the GCSNA 1x Parameters message.
		/// </summary>
		/// <remarks>
		/// This is an ICDGenerator generated method.
		/// </remarks>
		/// <param name="frame">Frame we are pulling data from to decode this message</param>
		/// <param name="cursor">Cursor pointing to the data to be decoded</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// decode parent
			base.DecodeMessage(frame, cursor, context);
			
			// declare the contents
			IeGcsna1xParameters LocalContents = new IeGcsna1xParameters();
			
			// decode the contents
			LocalContents.Decode(frame, cursor, context);
			
			// set the contents
			this.Contents = LocalContents;
		}
		#endregion
	}

}
