using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region system information
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformation_r8_IEs
	{
		#region INNER CLASS

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class _sequence_1Element
		{
			#region INNER CLASS

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagchoiceInSequence
			{
				#region INNER CLASS

				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagNormalScope
				{
					#region FIELDS

					private System.Byte m__choice_4 = new System.Byte();


					private IeSystemInformationBlockType2 m_Optionalsib2 = null;

					private IeSystemInformationBlockType3 m_Optionalsib3 = null;

					private IeSystemInformationBlockType4 m_Optionalsib4 = null;

					private IeSystemInformationBlockType5 m_Optionalsib5 = null;

					private IeSystemInformationBlockType6 m_Optionalsib6 = null;

					private IeSystemInformationBlockType7 m_Optionalsib7 = null;

					private IeSystemInformationBlockType8 m_Optionalsib8 = null;

					private IeSystemInformationBlockType9 m_Optionalsib9 = null;

					private IeSystemInformationBlockType10 m_Optionalsib10 = null;

					private IeSystemInformationBlockType11 m_Optionalsib11 = null;


					#endregion //FIELDS
					#region CTOR

					public TagNormalScope()
					{
					}
					#endregion 								//CTOR

					#region	PROPERTIES

					public System.Byte _choice_4
					{
						get
						{
							return this.m__choice_4;

						}
						internal set
						{
							
							this.m__choice_4 = value;

						}
					} //		public System.Byte _choice_4


					public IeSystemInformationBlockType2 Optionalsib2
					{
						get
						{
							return this.m_Optionalsib2;

						}
						internal set
						{
							
							this.m_Optionalsib2 = value;

						}
					} 


					public IeSystemInformationBlockType3 Optionalsib3
					{
						get
						{
							return this.m_Optionalsib3;

						}
						internal set
						{
							
							this.m_Optionalsib3 = value;

						}
					} 


					public IeSystemInformationBlockType4 Optionalsib4
					{
						get
						{
							return this.m_Optionalsib4;

						}
						internal set
						{
							
							this.m_Optionalsib4 = value;

						}
					} 


					public IeSystemInformationBlockType5 Optionalsib5
					{
						get
						{
							return this.m_Optionalsib5;

						}
						internal set
						{
							
							this.m_Optionalsib5 = value;

						}
					} 


					public IeSystemInformationBlockType6 Optionalsib6
					{
						get
						{
							return this.m_Optionalsib6;

						}
						internal set
						{
							
							this.m_Optionalsib6 = value;

						}
					} 


					public IeSystemInformationBlockType7 Optionalsib7
					{
						get
						{
							return this.m_Optionalsib7;

						}
						internal set
						{
							
							this.m_Optionalsib7 = value;

						}
					} 


					public IeSystemInformationBlockType8 Optionalsib8
					{
						get
						{
							return this.m_Optionalsib8;

						}
						internal set
						{
							
							this.m_Optionalsib8 = value;

						}
					} 


					public IeSystemInformationBlockType9 Optionalsib9
					{
						get
						{
							return this.m_Optionalsib9;

						}
						internal set
						{
							
							this.m_Optionalsib9 = value;

						}
					} 


					public IeSystemInformationBlockType10 Optionalsib10
					{
						get
						{
							return this.m_Optionalsib10;

						}
						internal set
						{
							
							this.m_Optionalsib10 = value;

						}
					} 


					public IeSystemInformationBlockType11 Optionalsib11
					{
						get
						{
							return this.m_Optionalsib11;

						}
						internal set
						{
							
							this.m_Optionalsib11 = value;

						}
					} 


					#endregion				// PROPERTIES
					#region	METHODS

					public void Decode(	DataFrame			frame, 
										Cursor				cursor, 
								DecoderContext		context)
					{
						//choice 4
						{
							_choice_4 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

							switch(_choice_4)
							{
								case 0:
								{
									IeSystemInformationBlockType2 value = new IeSystemInformationBlockType2();
									value.Decode(frame, cursor, context);
									this.Optionalsib2 = value;
								}
								break;
								case 1:
								{
									IeSystemInformationBlockType3 value = new IeSystemInformationBlockType3();
									value.Decode(frame, cursor, context);
									this.Optionalsib3 = value;
								}
								break;
								case 2:
								{
									IeSystemInformationBlockType4 value = new IeSystemInformationBlockType4();
									value.Decode(frame, cursor, context);
									this.Optionalsib4 = value;
								}
								break;
								case 3:
								{
									IeSystemInformationBlockType5 value = new IeSystemInformationBlockType5();
									value.Decode(frame, cursor, context);
									this.Optionalsib5 = value;
								}
								break;
								case 4:
								{
									IeSystemInformationBlockType6 value = new IeSystemInformationBlockType6();
									value.Decode(frame, cursor, context);
									this.Optionalsib6 = value;
								}
								break;
								case 5:
								{
									IeSystemInformationBlockType7 value = new IeSystemInformationBlockType7();
									value.Decode(frame, cursor, context);
									this.Optionalsib7 = value;
								}
								break;
								case 6:
								{
									IeSystemInformationBlockType8 value = new IeSystemInformationBlockType8();
									value.Decode(frame, cursor, context);
									this.Optionalsib8 = value;
								}
								break;
								case 7:
								{
									IeSystemInformationBlockType9 value = new IeSystemInformationBlockType9();
									value.Decode(frame, cursor, context);
									this.Optionalsib9 = value;
								}
								break;
								case 8:
								{
									IeSystemInformationBlockType10 value = new IeSystemInformationBlockType10();
									value.Decode(frame, cursor, context);
									this.Optionalsib10 = value;
								}
								break;
								case 9:
								{
									IeSystemInformationBlockType11 value = new IeSystemInformationBlockType11();
									value.Decode(frame, cursor, context);
									this.Optionalsib11 = value;
								}
								break;
								default:
									// NO OP!
									break;
							}
						}
					} //		public void Decode(
				
					#endregion	//METHODS
				}

				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagExtendedScope
				{
					#region FIELDS

					private System.Byte m__choice_5 = new System.Byte();


					private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes = null;

					private IeSystemInformationBlockType12_r9 m_Optionalsib12_v920 = null;

					private IeSystemInformationBlockType13_r9 m_Optionalsib13_v920 = null;

					private IeSystemInformationBlockType14_r11 m_Optionalsib14_v1130 = null;

					private IeSystemInformationBlockType15_r11 m_Optionalsib15_v1130 = null;

					private IeSystemInformationBlockType16_r11 m_Optionalsib16_v1130 = null;


					#endregion //FIELDS
					#region CTOR

					public TagExtendedScope()
					{
					}
					#endregion 								//CTOR

					#region	PROPERTIES

					public System.Byte _choice_5
					{
						get
						{
							return this.m__choice_5;

						}
						internal set
						{
							
							this.m__choice_5 = value;

						}
					} //		public System.Byte _choice_5


					public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
					{
						get
						{
							return this.m_NumberOfExtendedBytes;

						}
						internal set
						{
							
							this.m_NumberOfExtendedBytes = value;

						}
					}
	
					public IeSystemInformationBlockType12_r9 Optionalsib12_v920
					{
						get
						{
							return this.m_Optionalsib12_v920;

						}
						internal set
						{
							
							this.m_Optionalsib12_v920 = value;

						}
					} 


					public IeSystemInformationBlockType13_r9 Optionalsib13_v920
					{
						get
						{
							return this.m_Optionalsib13_v920;

						}
						internal set
						{
							
							this.m_Optionalsib13_v920 = value;

						}
					} 


					public IeSystemInformationBlockType14_r11 Optionalsib14_v1130
					{
						get
						{
							return this.m_Optionalsib14_v1130;

						}
						internal set
						{
							
							this.m_Optionalsib14_v1130 = value;

						}
					} 


					public IeSystemInformationBlockType15_r11 Optionalsib15_v1130
					{
						get
						{
							return this.m_Optionalsib15_v1130;

						}
						internal set
						{
							
							this.m_Optionalsib15_v1130 = value;

						}
					} 


					public IeSystemInformationBlockType16_r11 Optionalsib16_v1130
					{
						get
						{
							return this.m_Optionalsib16_v1130;

						}
						internal set
						{
							
							this.m_Optionalsib16_v1130 = value;

						}
					} 


					#endregion				// PROPERTIES
					#region	METHODS

					public void Decode(	DataFrame			frame, 
										Cursor				cursor, 
								DecoderContext		context)
					{
						//choice 5
						{
							_choice_5 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

							//semi_constrained_whole_number 6
							{
								IeAsn1PerSemiConstrainedWholeNumber value = new IeAsn1PerSemiConstrainedWholeNumber();
								value.Decode(frame, cursor, context);
								this.NumberOfExtendedBytes = value;
							}
	{
			cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
			try {
				switch(_choice_5)
				{
					case 0:
					{
						IeSystemInformationBlockType12_r9 value = new IeSystemInformationBlockType12_r9();
						value.Decode(frame, cursor, context);
						this.Optionalsib12_v920 = value;
					}
					break;
					case 1:
					{
						IeSystemInformationBlockType13_r9 value = new IeSystemInformationBlockType13_r9();
						value.Decode(frame, cursor, context);
						this.Optionalsib13_v920 = value;
					}
					break;
					case 2:
					{
						IeSystemInformationBlockType14_r11 value = new IeSystemInformationBlockType14_r11();
						value.Decode(frame, cursor, context);
						this.Optionalsib14_v1130 = value;
					}
					break;
					case 3:
					{
						IeSystemInformationBlockType15_r11 value = new IeSystemInformationBlockType15_r11();
						value.Decode(frame, cursor, context);
						this.Optionalsib15_v1130 = value;
					}
					break;
					case 4:
					{
						IeSystemInformationBlockType16_r11 value = new IeSystemInformationBlockType16_r11();
						value.Decode(frame, cursor, context);
						this.Optionalsib16_v1130 = value;
					}
					break;
					default:
						// NO OP!
						break;
				}
			} finally {
				cursor.PopBitLimit();
			}
		}

						}
					} //		public void Decode(
				
					#endregion	//METHODS
				}
				#endregion

				#region FIELDS

				private System.Byte m_choiceEllipsis = new System.Byte();


				private TagchoiceInSequence.TagNormalScope m_OptionalNormalScope = null;

				private TagchoiceInSequence.TagExtendedScope m_OptionalExtendedScope = null;


				#endregion //FIELDS
				#region CTOR

				public TagchoiceInSequence()
				{
				}
				#endregion 								//CTOR

				#region	PROPERTIES

				public System.Byte choiceEllipsis
				{
					get
					{
						return this.m_choiceEllipsis;

					}
					internal set
					{
						
						this.m_choiceEllipsis = value;

					}
				} //		public System.Byte choiceEllipsis


				public TagchoiceInSequence.TagNormalScope OptionalNormalScope
				{
					get
					{
						return this.m_OptionalNormalScope;

					}
					internal set
					{
						
						this.m_OptionalNormalScope = value;

					}
				} 


				public TagchoiceInSequence.TagExtendedScope OptionalExtendedScope
				{
					get
					{
						return this.m_OptionalExtendedScope;

					}
					internal set
					{
						
						this.m_OptionalExtendedScope = value;

					}
				} 


				#endregion				// PROPERTIES
				#region	METHODS

				public void Decode(	DataFrame			frame, 
									Cursor				cursor, 
								DecoderContext		context)
				{
					{
						choiceEllipsis = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						if(choiceEllipsis == 0)
						{
							TagchoiceInSequence.TagNormalScope value = new TagchoiceInSequence.TagNormalScope();
							value.Decode(frame, cursor, context);
							this.OptionalNormalScope = value;
						}
		
						else
						{
							TagchoiceInSequence.TagExtendedScope value = new TagchoiceInSequence.TagExtendedScope();
							value.Decode(frame, cursor, context);
							this.OptionalExtendedScope = value;
						}

					}
				} //		public void Decode(
		
				#endregion	//METHODS
			}
			#endregion

			#region FIELDS

			private System.Byte m__choice_2 = new System.Byte();


			private _sequence_1Element.TagchoiceInSequence m_OptionalchoiceInSequence = null;


			#endregion //FIELDS
			#region CTOR

			public _sequence_1Element()
			{
			}
			#endregion 								//CTOR

			#region	PROPERTIES

			public System.Byte _choice_2
			{
				get
				{
					return this.m__choice_2;

				}
				internal set
				{
					
					this.m__choice_2 = value;

				}
			} //		public System.Byte _choice_2


			public _sequence_1Element.TagchoiceInSequence OptionalchoiceInSequence
			{
				get
				{
					return this.m_OptionalchoiceInSequence;

				}
				internal set
				{
					
					this.m_OptionalchoiceInSequence = value;

				}
			} 


			#endregion				// PROPERTIES
			#region	METHODS

			public void Decode(	DataFrame			frame, 
								Cursor				cursor, 
						DecoderContext		context)
			{
				//choice 2
				{
					_choice_2 = 0;
					switch(_choice_2)
					{
						case 0:
						{
							_sequence_1Element.TagchoiceInSequence value = new _sequence_1Element.TagchoiceInSequence();
							value.Decode(frame, cursor, context);
							this.OptionalchoiceInSequence = value;
						}
						break;
						default:
							// NO OP!
							break;
					}
				}
			} //		public void Decode(
	
			#endregion	//METHODS
		}

		#endregion

		#region FIELDS

		//sequence_1
		private ReadOnlyCollection<_sequence_1Element> m__sequence_1 = null;

		//optionalPreamble
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags = null;

		//sequence_1
		private System.Byte m__sequence_1_size = new System.Byte();


		private IeSystemInformation_v8a0_IEs m_OptionalnonCriticalExtension = null;


		#endregion //FIELDS
		#region CTOR

		public IeSystemInformation_r8_IEs()
		{
		}
		#endregion 								//CTOR

		#region	PROPERTIES

		//sequenceOfStartsHere 12
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return m_BitmapOfOptionalFlags;
			} //		get
			internal set
			{
				m_BitmapOfOptionalFlags = value;

			} //		internal set
		} //		BitmapOfOptionalFlags;

		//superSetOPBM 13
		public System.Byte _sequence_1_size
		{
			get
			{
				return this.m__sequence_1_size;

			}
			internal set
			{
				
				this.m__sequence_1_size = value;

			}
		} //		public System.Byte _sequence_1_size

		//sequenceOfUnaligned
		public ReadOnlyCollection<_sequence_1Element> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(
										new List<_sequence_1Element>());
				} //				if (m__sequence_1 == null)

				return m__sequence_1;

			} //		get
			internal set
			{
				m__sequence_1 = value;

			} //		internal set
		} //		_sequence_1;

		public IeSystemInformation_v8a0_IEs OptionalnonCriticalExtension
		{
			get
			{
				return this.m_OptionalnonCriticalExtension;

			}
			internal set
			{
				
				this.m_OptionalnonCriticalExtension = value;

			}
		} 


		#endregion				// PROPERTIES
		#region	METHODS

		public void Decode(	DataFrame			frame, 
							Cursor				cursor, 
					DecoderContext		context)
		{
			//OptionalBits 12
			{
				IeAsn1OptionalBitmap value = new IeAsn1OptionalBitmap();
				{	// optionBits, extBit, bitsCount
					value.Decode(frame, cursor, context, 1);
				}
				this.BitmapOfOptionalFlags = value;
			}
//SequenceOfDefinition
			//superSetOPBM 13
			{
				_sequence_1_size = (System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

				List<IeSystemInformation_r8_IEs._sequence_1Element> __sequence_1 = new List<IeSystemInformation_r8_IEs._sequence_1Element>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
				for(int i=0; i < 32 && i < _sequence_1_size; i++)
				{
					IeSystemInformation_r8_IEs._sequence_1Element value = new IeSystemInformation_r8_IEs._sequence_1Element();
					value.Decode(frame, cursor, context);
					__sequence_1.Add(value);
				}
				_sequence_1 = new ReadOnlyCollection<IeSystemInformation_r8_IEs._sequence_1Element>(__sequence_1);
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSystemInformation_v8a0_IEs value = new IeSystemInformation_v8a0_IEs();
				value.Decode(frame, cursor, context);
				this.OptionalnonCriticalExtension = value;
			}


		} //		public void Decode(
	
		#endregion	//METHODS
	}

	#endregion // system information
}
