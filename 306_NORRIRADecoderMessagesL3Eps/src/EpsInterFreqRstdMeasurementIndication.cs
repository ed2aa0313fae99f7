namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region User Namespaces
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;
	#endregion

	/// <summary>
	/// EpsInterFreqRstdMeasurementIndication 
	/// </summary>
	[DisplayName("Inter-Freq RSTD Measurement Indication (UL-DCCH)")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.EpsInterFreqRstdMeasurementIndication)]
	[ParentMessage(15, typeof(EpsRrcDcchUplinkMessage))]
	public class EpsInterFreqRstdMeasurementIndication : EpsRrcDcchUplinkMessage
	{
		#region Member Variables
		
		byte _choice2;
		Tagc1 _optional_Tagc1;//optional field
		TagcriticalExtensionsFuture _optional_Tag87;//optional field
		#endregion

		#region Public Methods
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsInterFreqRstdMeasurementIndication));
		}

		/// <summary>
		/// The CreateMessage method is similar to a CLASS method in the
		/// Ada 95 sense. It acts like a primitive dispatching operation
		/// as well.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns>the new instance</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EpsInterFreqRstdMeasurementIndication(identity,data);
		}

		protected EpsInterFreqRstdMeasurementIndication(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public byte _choice_2
		{
			get
			{
                            return this._choice2;
			}
			internal set
			{
                            this._choice2=value;
			}
		}
		
		public Tagc1 Optionalc1
		{
			get
			{
				return _optional_Tagc1;
			}
			internal set
			{
				_optional_Tagc1 = value;	// Actual set of the field...
			}
		} 
		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get
			{
				return _optional_Tag87;
			}
			internal set
			{
				_optional_Tag87 = value;	// Actual set of the field...
			}
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ( _choice_2 )
			{
				case 0:
					Tagc1 o = new Tagc1();
					o.Decode( frame, cursor, context );
					Optionalc1 = o;
					break;
				case 1:
					TagcriticalExtensionsFuture oa1 = new TagcriticalExtensionsFuture();
					oa1.Decode( frame, cursor, context );
					OptionalcriticalExtensionsFuture = oa1;
					break;
				default:
					break;
			}
		}
		#endregion
		#region TagType Classes
		/// <summary>
		/// Tagc1
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagc1
		{
			#region Member Variables
			
			byte _choice4;
			IeInterFreqRSTDMeasurementIndication_r10_IEs _optional_IeInterFreqRSTDMeasurementIndication_r10_IEs;//optional field
			Tagspare3 _optional_Tagspare3;//optional field
			Tagspare2 _optional_Tagspare2;//optional field
			Tagspare1 _optional_Tagspare1;//optional field
			#endregion

			#region Public Methods
			public byte _choice_4
			{
				get
				{
                                    return this._choice4;
				}
				internal set
				{
                                    this._choice4=value;
				}
			}
			
			public IeInterFreqRSTDMeasurementIndication_r10_IEs OptionalinterFreqRSTDMeasurementIndication_r10
			{
				get
				{
					return _optional_IeInterFreqRSTDMeasurementIndication_r10_IEs;
				}
				internal set
				{
					_optional_IeInterFreqRSTDMeasurementIndication_r10_IEs = value;	// Actual set of the field...
				}
			} 
			public Tagspare3 Optionalspare3
			{
				get
				{
					return _optional_Tagspare3;
				}
				internal set
				{
					_optional_Tagspare3 = value;	// Actual set of the field...
				}
			} 
			public Tagspare2 Optionalspare2
			{
				get
				{
					return _optional_Tagspare2;
				}
				internal set
				{
					_optional_Tagspare2 = value;	// Actual set of the field...
				}
			} 
			public Tagspare1 Optionalspare1
			{
				get
				{
					return _optional_Tagspare1;
				}
				internal set
				{
					_optional_Tagspare1 = value;	// Actual set of the field...
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch ( _choice_4 )
				{
					case 0:
						IeInterFreqRSTDMeasurementIndication_r10_IEs o = new IeInterFreqRSTDMeasurementIndication_r10_IEs();
						o.Decode( frame, cursor, context );
						OptionalinterFreqRSTDMeasurementIndication_r10 = o;
						break;
					case 1:
						Tagspare3 oa1 = new Tagspare3();
						oa1.Decode( frame, cursor, context );
						Optionalspare3 = oa1;
						break;
					case 2:
						Tagspare2 oa2 = new Tagspare2();
						oa2.Decode( frame, cursor, context );
						Optionalspare2 = oa2;
						break;
					case 3:
						Tagspare1 oa3 = new Tagspare1();
						oa3.Decode( frame, cursor, context );
						Optionalspare1 = oa3;
						break;
					default:
						break;
				}
			}
			#endregion
		
			#region TagType Classes
			/// <summary>
			/// Tagspare3
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare3
			{
				#region Member Variables
				#endregion

				#region Public Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				#endregion
			
			}//TagType Class Tagspare3;
			#endregion
			
			#region TagType Classes
			/// <summary>
			/// Tagspare2
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare2
			{
				#region Member Variables
				#endregion

				#region Public Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				#endregion
			
			}//TagType Class Tagspare2;
			#endregion
			
			#region TagType Classes
			/// <summary>
			/// Tagspare1
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare1
			{
				#region Member Variables
				#endregion

				#region Public Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				#endregion
			
			}//TagType Class Tagspare1;
			#endregion
			
		}//TagType Class Tagc1;
		#endregion
		
		#region TagType Classes
		/// <summary>
		/// TagcriticalExtensionsFuture
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{
			#region Member Variables
			#endregion

			#region Public Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			#endregion
		
		}//TagType Class TagcriticalExtensionsFuture;
		#endregion
		
	}//Message Class: EpsInterFreqRstdMeasurementIndication;
}//Namespace: NORRIRA.Decoder.Messages.L3Eps;
