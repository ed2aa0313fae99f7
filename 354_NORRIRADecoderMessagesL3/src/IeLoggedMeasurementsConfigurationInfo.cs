namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;



	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class IeLoggedMeasurementsConfigurationInfo
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		private ReadOnlyCollection<Byte> m__BitStringArray_absoluteTimeInfo;
		public ReadOnlyCollection<Byte> _BitStringArray_absoluteTimeInfo
		{
			get
			{
				if ((m__BitStringArray_absoluteTimeInfo == null))
				{
					m__BitStringArray_absoluteTimeInfo = new ReadOnlyCollection<Byte>(new List<Byte>());
				}
				return m__BitStringArray_absoluteTimeInfo;
			}
			internal set
			{
				m__BitStringArray_absoluteTimeInfo = value;
			}
		}
		public Byte loggingDuration
		{
			get;
			internal set;
		}
		public Byte loggingInterval
		{
			get;
			internal set;
		}
		public IeTraceReference traceReference
		{
			get;
			internal set;
		}
		public IeTraceRecordingSession traceRecordingSession
		{
			get;
			internal set;
		}
		public IeTCE_Id tce_Id
		{
			get;
			internal set;
		}
		public IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration OptionalareaConfiguration
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
				_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
				
			}
			{
				List<Byte> list;
				int n;

				list = new List<Byte>(48);
				
				for (n = 0; (n < 48); n++)
				{
					{
						list.Add(((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
					}
					
				}
				_BitStringArray_absoluteTimeInfo = new ReadOnlyCollection<Byte>(list);
			}
			loggingDuration = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			loggingInterval = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			{
				IeTraceReference _traceReference;
				_traceReference = new IeTraceReference();
				_traceReference.Decode(frame, cursor, context);
				traceReference = _traceReference;
				
			}
			{
				IeTraceRecordingSession _traceRecordingSession;
				_traceRecordingSession = new IeTraceRecordingSession();
				_traceRecordingSession.Decode(frame, cursor, context);
				traceRecordingSession = _traceRecordingSession;
				
			}
			{
				IeTCE_Id _tce_Id;
				_tce_Id = new IeTCE_Id();
				_tce_Id.Decode(frame, cursor, context);
				tce_Id = _tce_Id;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration _OptionalareaConfiguration;
				_OptionalareaConfiguration = new IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration();
				_OptionalareaConfiguration.Decode(frame, cursor, context);
				OptionalareaConfiguration = _OptionalareaConfiguration;
				
			}
		}


		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[SerializableAttribute()]
		public class TagareaConfiguration
		{
			public Byte _choice_2
			{
				get;
				internal set;
			}
			public IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TagcellIDList OptionalcellIDList
			{
				get;
				internal set;
			}
			public IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TaglocationAreaList OptionallocationAreaList
			{
				get;
				internal set;
			}
			public IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TagroutingAreaList OptionalroutingAreaList
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					_choice_2 = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
					switch (_choice_2)
					{
						case (Byte)(0):
						{
							IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TagcellIDList _OptionalcellIDList;
							_OptionalcellIDList = new IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TagcellIDList();
							_OptionalcellIDList.Decode(frame, cursor, context);
							OptionalcellIDList = _OptionalcellIDList;
							
							return;
						}
						case (Byte)(1):
						{
							IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TaglocationAreaList _OptionallocationAreaList;
							_OptionallocationAreaList = new IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TaglocationAreaList();
							_OptionallocationAreaList.Decode(frame, cursor, context);
							OptionallocationAreaList = _OptionallocationAreaList;
							
							return;
						}
						case (Byte)(2):
						{
							IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TagroutingAreaList _OptionalroutingAreaList;
							_OptionalroutingAreaList = new IeLoggedMeasurementsConfigurationInfo.TagareaConfiguration.TagroutingAreaList();
							_OptionalroutingAreaList.Decode(frame, cursor, context);
							OptionalroutingAreaList = _OptionalroutingAreaList;
							
							return;
						}
					}
					
					return;
				}
			}

			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[SerializableAttribute()]
			public class TagcellIDList
			{
				public Byte _sequence_1_size
				{
					get;
					internal set;
				}
				private ReadOnlyCollection<IeCellIdentity> m__sequence_1;
				public ReadOnlyCollection<IeCellIdentity> _sequence_1
				{
					get
					{
						if ((m__sequence_1 == null))
						{
							m__sequence_1 = new ReadOnlyCollection<IeCellIdentity>(new List<IeCellIdentity>());
						}
						return m__sequence_1;
					}
					internal set
					{
						m__sequence_1 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					{
						_sequence_1_size = ((Byte)(((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))) + 1));
						int n;
						int itemCount;

						itemCount = ((_sequence_1_size > 32) ? 32 : _sequence_1_size);
						
						
						List<IeCellIdentity> list;

						list = new List<IeCellIdentity>(itemCount);
						for (n = 0; ((n < itemCount) && (n < _sequence_1_size)); n++)
						{
							IeCellIdentity item;
							item = new IeCellIdentity();
							item.Decode(frame, cursor, context);
							list.Add (item);
						}
						_sequence_1 = new ReadOnlyCollection<IeCellIdentity>(list);
					}
					
				}
			}

			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[SerializableAttribute()]
			public class TaglocationAreaList
			{
				public Byte _sequence_2_size
				{
					get;
					internal set;
				}
				private ReadOnlyCollection<IeLAI> m__sequence_2;
				public ReadOnlyCollection<IeLAI> _sequence_2
				{
					get
					{
						if ((m__sequence_2 == null))
						{
							m__sequence_2 = new ReadOnlyCollection<IeLAI>(new List<IeLAI>());
						}
						return m__sequence_2;
					}
					internal set
					{
						m__sequence_2 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					{
						_sequence_2_size = ((Byte)(((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
						int n;
						int itemCount;

						itemCount = ((_sequence_2_size > 8) ? 8 : _sequence_2_size);
						
						
						List<IeLAI> list;

						list = new List<IeLAI>(itemCount);
						for (n = 0; ((n < itemCount) && (n < _sequence_2_size)); n++)
						{
							IeLAI item;
							item = new IeLAI();
							item.Decode(frame, cursor, context);
							list.Add (item);
						}
						_sequence_2 = new ReadOnlyCollection<IeLAI>(list);
					}
					
				}
			}

			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[SerializableAttribute()]
			public class TagroutingAreaList
			{
				public Byte _sequence_3_size
				{
					get;
					internal set;
				}
				private ReadOnlyCollection<IeRAI> m__sequence_3;
				public ReadOnlyCollection<IeRAI> _sequence_3
				{
					get
					{
						if ((m__sequence_3 == null))
						{
							m__sequence_3 = new ReadOnlyCollection<IeRAI>(new List<IeRAI>());
						}
						return m__sequence_3;
					}
					internal set
					{
						m__sequence_3 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					{
						_sequence_3_size = ((Byte)(((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
						int n;
						int itemCount;

						itemCount = ((_sequence_3_size > 8) ? 8 : _sequence_3_size);
						
						
						List<IeRAI> list;

						list = new List<IeRAI>(itemCount);
						for (n = 0; ((n < itemCount) && (n < _sequence_3_size)); n++)
						{
							IeRAI item;
							item = new IeRAI();
							item.Decode(frame, cursor, context);
							list.Add (item);
						}
						_sequence_3 = new ReadOnlyCollection<IeRAI>(list);
					}
					
				}
			}
		}
	}
}
