using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{	
	/// <summary>
	/// Represent the Register (SS) message.
	/// </summary>
	[Serializable]
	[Message((MessageIdentity)2875)]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(new byte[] { 0x0B, 0x3B }, typeof(SsMessage))]
	[DisplayName("Register (SS)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class RegisterSs : SsMessage
	{		
		#region Class methods
		
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RegisterSs));
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new RegisterSs(identity, data);
		}
		
		#endregion
		#region Constructors
		
		protected RegisterSs(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		#endregion
		#region Instance properties
		
		/// <summary>
		/// Gets the TagNW_TO_MS data object.
		/// </summary>
		public TagNW_TO_MS OptionalNW_TO_MS { get; internal set; }
		
		/// <summary>
		/// Gets the TagMS_TO_NW data object.
		/// </summary>
		public TagMS_TO_NW OptionalMS_TO_NW { get; internal set; }
		
		#endregion
		
		#region Decoding methods
		
		/// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage(NORRIRA.DataModel.DataFrame, NORRIRA.DataModel.Cursor, NORRIRA.Decoder.Framework.DecoderContext)"/>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			if (context.Direction == MessageDirection.NetworkToMs)
			{
				var decoder = new TagNW_TO_MS();
				decoder.Decode(frame, cursor, context);
				this.OptionalNW_TO_MS = decoder;
			}
			else
			{
				var decoder = new TagMS_TO_NW();
				decoder.Decode(frame, cursor, context);
				this.OptionalMS_TO_NW = decoder;
			}
		}
		
		#endregion
		
		#region TagNW_TO_MS class definition
		/// <summary>
		/// Facilitates decoding of TagNW_TO_MS.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNW_TO_MS
		{
			/// <summary>
			/// Gets the facility information element.
			/// </summary>
			public IeFacility Optionalfacility { get; internal set; }
			
			/// <summary>
			/// Decodes the sequence of information elements into instances of the corresponding object.
			/// </summary>
			/// <param name="frame">The frame to read the information elements from.</param>
			/// <param name="context">The context within which the message is decoded.</param>
			/// <param name="cursor">The cursor pointing to the position in <paramref name="frame"/> to start reading the message.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				bool endTagFound = false;
				
				while (!endTagFound)
				{
					if (Optionalfacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1C))
					{
						var decoder = new IeFacility();
						decoder.Decode(frame, cursor, context);
						Optionalfacility = decoder;
					}
					else
					{
						endTagFound = true;
					}
				}
			}
		}
		#endregion
		
		#region TagMS_TO_NW class definition
		/// <summary>
		/// Facilitates decoding of TagMS_TO_NW.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMS_TO_NW
		{
			/// <summary>
			/// Gets the facility information element.
			/// </summary>
			public IeFacility Optionalfacility { get; internal set; }
			
			/// <summary>
			/// Gets the ss_version information element.
			/// </summary>
			public IeSsVersionIndicator Optionalss_version { get; internal set; }
			
			/// <summary>
			/// Decodes the sequence of information elements into instances of the corresponding object.
			/// </summary>
			/// <param name="frame">The frame to read the information elements from.</param>
			/// <param name="context">The context within which the message is decoded.</param>
			/// <param name="cursor">The cursor pointing to the position in <paramref name="frame"/> to start reading the message.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				bool endTagFound = false;
				
				while (!endTagFound)
				{
					if (Optionalfacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1C))
					{
						var decoder = new IeFacility();
						decoder.Decode(frame, cursor, context);
						Optionalfacility = decoder;
					}
					else if (Optionalss_version == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7F))
					{
						var decoder = new IeSsVersionIndicator();
						decoder.Decode(frame, cursor, context);
						Optionalss_version = decoder;
					}
					else
					{
						endTagFound = true;
					}
				}
			}
		}
		#endregion
	}
}
