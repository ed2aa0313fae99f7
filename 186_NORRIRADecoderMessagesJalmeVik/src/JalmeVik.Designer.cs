namespace NORRIRA.Decoder.Messages.JalmeVik
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;

	/// <summary>Identification was abandoned for message type JalmeVikMessage. Object used to generate properties on Data type decoder.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class JalmeVikMessageIdentificationDecoder: Framework.MessageIdentification.Decoder
	{
		/// <summary>Constructor.</summary>
		public JalmeVikMessageIdentificationDecoder()
		{
		}
		
		/// <summary>Root type of identified messages.</summary>
		protected override Type RootType
		{
			get
			{
				return typeof(JalmeVikMessage);
			}
		}
		
		/// <summary>Method is called at the first decode request.</summary>
		protected override void OnRegisterSupportedItems()
		{
			base.AddSupportedItem((ProducerIdentity)65338);
		}
	}
	
	/// <summary>Identification was abandoned for message type JalmeVikDataMessage. Object used to generate properties on Data type decoder.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class JalmeVikDataMessageIdentificationDecoder: Framework.MessageIdentification.Decoder
	{
		/// <summary>Constructor.</summary>
		public JalmeVikDataMessageIdentificationDecoder()
		{
		}
		
		/// <summary>Root type of identified messages.</summary>
		protected override Type RootType
		{
			get
			{
				return typeof(JalmeVikDataMessage);
			}
		}
		
		/// <summary>Method is called at the first decode request.</summary>
		protected override void OnRegisterSupportedItems()
		{
			base.AddSupportedItem((ProducerIdentity)65339);
		}
	}
}
