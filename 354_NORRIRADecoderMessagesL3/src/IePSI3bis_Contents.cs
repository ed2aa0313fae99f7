using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePSI3bis_Contents
	{
		public ReadOnlyCollection<IeNeighbourCellParamsStruct> NeighbourCellParameters
		{
			get
			{
				if (m_neighbourCellParameters == null)
				{
					m_neighbourCellParameters = new ReadOnlyCollection<IeNeighbourCellParamsStruct>(new List<IeNeighbourCellParamsStruct>());
				}
				return m_neighbourCellParameters;
			}
			internal set { m_neighbourCellParameters = value; }
		}
		private ReadOnlyCollection<IeNeighbourCellParamsStruct> m_neighbourCellParameters;

		public ReadOnlyCollection<IeNeighbourCellParams2Struct> NeighbourCellParameters2
		{
			get
			{
				if (m_neighbourCellParameters2 == null)
				{
					m_neighbourCellParameters2 = new ReadOnlyCollection<IeNeighbourCellParams2Struct>(new List<IeNeighbourCellParams2Struct>());
				}
				return m_neighbourCellParameters2;
			}
			internal set { m_neighbourCellParameters2 = value; }
		}
		private ReadOnlyCollection<IeNeighbourCellParams2Struct> m_neighbourCellParameters2;

		public TagMORE1 OptionalMORE1
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				List<IeNeighbourCellParamsStruct> _NeighbourCellParameters = new List<IeNeighbourCellParamsStruct>(64);
				for (int n = 0; (n < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
				{
					var _Item = new IeNeighbourCellParamsStruct();
					_Item.Decode(frame, cursor, context);
					_NeighbourCellParameters.Add(_Item);
				}
				NeighbourCellParameters = new ReadOnlyCollection<IeNeighbourCellParamsStruct>(_NeighbourCellParameters);
			}
			{
				List<IeNeighbourCellParams2Struct> _NeighbourCellParameters2 = new List<IeNeighbourCellParams2Struct>(64);
				for (int n = 0; (n < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
				{
					var _Item = new IeNeighbourCellParams2Struct();
					_Item.Decode(frame, cursor, context);
					_NeighbourCellParameters2.Add(_Item);
				}
				NeighbourCellParameters2 = new ReadOnlyCollection<IeNeighbourCellParams2Struct>(_NeighbourCellParameters2);
			}
			if (cursor.BitsLeft > 0)
			{
				var _OptionalMORE1 = new TagMORE1();
				_OptionalMORE1.Decode(frame, cursor, context);
				OptionalMORE1 = _OptionalMORE1;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMORE1
		{
			public TagR98 OptionalR98
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					var _OptionalR98 = new TagR98();
					_OptionalR98.Decode(frame, cursor, context);
					OptionalR98 = _OptionalR98;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagR98
			{
				public IeLsaParameters OptionallsaParameters
				{
					get;
					internal set;
				}

				public TagMORE2 OptionalMORE2
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
					{
						var _OptionallsaParameters = new IeLsaParameters();
						_OptionallsaParameters.Decode(frame, cursor, context);
						OptionallsaParameters = _OptionallsaParameters;
					}
					if (cursor.BitsLeft > 0)
					{
						var _OptionalMORE2 = new TagMORE2();
						_OptionalMORE2.Decode(frame, cursor, context);
						OptionalMORE2 = _OptionalMORE2;
					}
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagMORE2
				{
					public TagR99 OptionalR99
					{
						get;
						internal set;
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
						{
							var _OptionalR99 = new TagR99();
							_OptionalR99.Decode(frame, cursor, context);
							OptionalR99 = _OptionalR99;
						}
					}

					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagR99
					{
						public ReadOnlyCollection<IeCompactNeighborCellParams2Struct> CompactNeighborCellParameters
						{
							get
							{
								if (m_compactNeighborCellParameters == null)
								{
									m_compactNeighborCellParameters = new ReadOnlyCollection<IeCompactNeighborCellParams2Struct>(new List<IeCompactNeighborCellParams2Struct>());
								}
								return m_compactNeighborCellParameters;
							}
							internal set { m_compactNeighborCellParameters = value; }
						}
						private ReadOnlyCollection<IeCompactNeighborCellParams2Struct> m_compactNeighborCellParameters;

						public TagMORE3 OptionalMORE3
						{
							get;
							internal set;
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							{
								List<IeCompactNeighborCellParams2Struct> _CompactNeighborCellParameters = new List<IeCompactNeighborCellParams2Struct>(64);
								for (int n = 0; (n < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
								{
									var _Item = new IeCompactNeighborCellParams2Struct();
									_Item.Decode(frame, cursor, context);
									_CompactNeighborCellParameters.Add(_Item);
								}
								CompactNeighborCellParameters = new ReadOnlyCollection<IeCompactNeighborCellParams2Struct>(_CompactNeighborCellParameters);
							}
							cursor.Move(1);
							if (cursor.BitsLeft > 0)
							{
								var _OptionalMORE3 = new TagMORE3();
								_OptionalMORE3.Decode(frame, cursor, context);
								OptionalMORE3 = _OptionalMORE3;
							}
						}

						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagMORE3
						{
							public TagR4 OptionalR4
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
								{
									var _OptionalR4 = new TagR4();
									_OptionalR4.Decode(frame, cursor, context);
									OptionalR4 = _OptionalR4;
								}
							}

							[Serializable]
							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class TagR4
							{
								public IeCcnSupportDescriptionStruct OptionalccnSupportDescriptionStruct
								{
									get;
									internal set;
								}

								public TagMORE4 OptionalMORE4
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
									{
										var _OptionalccnSupportDescriptionStruct = new IeCcnSupportDescriptionStruct();
										_OptionalccnSupportDescriptionStruct.Decode(frame, cursor, context);
										OptionalccnSupportDescriptionStruct = _OptionalccnSupportDescriptionStruct;
									}
									if (cursor.BitsLeft > 0)
									{
										var _OptionalMORE4 = new TagMORE4();
										_OptionalMORE4.Decode(frame, cursor, context);
										OptionalMORE4 = _OptionalMORE4;
									}
								}

								[Serializable]
								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class TagMORE4
								{
									public TagR5 OptionalR5
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
										{
											var _OptionalR5 = new TagR5();
											_OptionalR5.Decode(frame, cursor, context);
											OptionalR5 = _OptionalR5;
										}
									}

									[Serializable]
									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class TagR5
									{
										public ReadOnlyCollection<IeIuModeNeighbourCellParamsStruct> IuModeNeighbourCellParametersArray
										{
											get
											{
												if (m_iuModeNeighbourCellParametersArray == null)
												{
													m_iuModeNeighbourCellParametersArray = new ReadOnlyCollection<IeIuModeNeighbourCellParamsStruct>(new List<IeIuModeNeighbourCellParamsStruct>());
												}
												return m_iuModeNeighbourCellParametersArray;
											}
											internal set { m_iuModeNeighbourCellParametersArray = value; }
										}
										private ReadOnlyCollection<IeIuModeNeighbourCellParamsStruct> m_iuModeNeighbourCellParametersArray;

										public ReadOnlyCollection<IeIuModeOnlyNeighbourCellParamsStruct> IuModeOnlyNeighbourCellParametersArray
										{
											get
											{
												if (m_iuModeOnlyNeighbourCellParametersArray == null)
												{
													m_iuModeOnlyNeighbourCellParametersArray = new ReadOnlyCollection<IeIuModeOnlyNeighbourCellParamsStruct>(new List<IeIuModeOnlyNeighbourCellParamsStruct>());
												}
												return m_iuModeOnlyNeighbourCellParametersArray;
											}
											internal set { m_iuModeOnlyNeighbourCellParametersArray = value; }
										}
										private ReadOnlyCollection<IeIuModeOnlyNeighbourCellParamsStruct> m_iuModeOnlyNeighbourCellParametersArray;

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											{
												List<IeIuModeNeighbourCellParamsStruct> _IuModeNeighbourCellParametersArray = new List<IeIuModeNeighbourCellParamsStruct>(64);
												for (int n = 0; (n < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
												{
													var _Item = new IeIuModeNeighbourCellParamsStruct();
													_Item.Decode(frame, cursor, context);
													_IuModeNeighbourCellParametersArray.Add(_Item);
												}
												IuModeNeighbourCellParametersArray = new ReadOnlyCollection<IeIuModeNeighbourCellParamsStruct>(_IuModeNeighbourCellParametersArray);
											}
											{
												List<IeIuModeOnlyNeighbourCellParamsStruct> _IuModeOnlyNeighbourCellParametersArray = new List<IeIuModeOnlyNeighbourCellParamsStruct>(64);
												for (int n = 0; (n < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
												{
													var _Item = new IeIuModeOnlyNeighbourCellParamsStruct();
													_Item.Decode(frame, cursor, context);
													_IuModeOnlyNeighbourCellParametersArray.Add(_Item);
												}
												IuModeOnlyNeighbourCellParametersArray = new ReadOnlyCollection<IeIuModeOnlyNeighbourCellParamsStruct>(_IuModeOnlyNeighbourCellParametersArray);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
