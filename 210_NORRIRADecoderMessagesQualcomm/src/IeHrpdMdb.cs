using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHrpdMdb
	{

#region Properties

		private TagVersion1 gic;
		public TagVersion1 OptionalVersion1
		{
			get
			{
			 return gic;
			}
			internal set
			{
			 gic = value;
			}
		}

		private IeDummyIE gid;
		public IeDummyIE OptionalUnknownVersion
		{
			get
			{
			 return gid;
			}
			internal set
			{
			 gid = value;
			}
		}

#endregion
#region Methods

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
		{
			if (SubpacketVersion == 1)
			{
				TagVersion1 optionalVersion = new TagVersion1();
				optionalVersion.Decode(frame, cursor, context);
				OptionalVersion1 = optionalVersion;
			}
			else
			{
				IeDummyIE optionalUnknownVersion = new IeDummyIE();
				optionalUnknownVersion.Decode(frame, cursor, context);
				OptionalUnknownVersion = optionalUnknownVersion;
			}
		}

#endregion

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
#region Properties

			private byte gie;
			public byte NumLayers
			{
				get
				{
				 return gie;
				}
				internal set
				{
				 gie = value;
				}
			}

			private ReadOnlyCollection<HrpdLayersElement> m_hrpdLayers = null;
			public ReadOnlyCollection<HrpdLayersElement> HrpdLayers
			{
				get
				{
				 if ( m_hrpdLayers == null )
				 {
				 m_hrpdLayers = new ReadOnlyCollection<HrpdLayersElement>(new List<HrpdLayersElement>());
				 }
				 return m_hrpdLayers;
				}
				internal set
				{
				 m_hrpdLayers = value;
				}
			}

#endregion
#region Methods

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NumLayers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (NumLayers > 32)
				{
				 context.AddRangeFaultWarning("The supplied NUM_LAYERS field is greater than 32. Remaing fields set to default.", NumLayers, "Values greater than 32 are invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				cursor.Move(24);
				int num = 32;
				if ((long) ((ulong) NumLayers) <= 32L)
				{
				 num = NumLayers;
				}
				List<HrpdLayersElement> range = new List<HrpdLayersElement>(num);
				for (int index = 0; index < 32 && index < NumLayers; index++)
				{
				 HrpdLayersElement hrpdLayersElement = new HrpdLayersElement();
				 hrpdLayersElement.Decode(frame, cursor, context);
				 range.Add(hrpdLayersElement);
				}
				HrpdLayers = new ReadOnlyCollection<HrpdLayersElement>(range);
			}

#endregion

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class HrpdLayersElement
			{
#region Properties

				private byte gif;
				public byte Band
				{
					get
					{
					 return gif;
					}
					internal set
					{
					 gif = value;
					}
				}

				private byte gig;
				public byte NumPilots
				{
					get
					{
					 return gig;
					}
					internal set
					{
					 gig = value;
					}
				}

				private UInt16 gih;
				public UInt16 Channel
				{
					get
					{
					 return gih;
					}
					internal set
					{
					 gih = value;
					}
				}

				private UInt32 gii;
				public UInt32 DrxCyclesSinceLastMeasurement
				{
					get
					{
					 return gii;
					}
					internal set
					{
					 gii = value;
					}
				}

				private UInt32 gij;
				public UInt32 DrxCycleOfLastMeasurement
				{
					get
					{
					 return gij;
					}
					internal set
					{
					 gij = value;
					}
				}

				private ReadOnlyCollection<HrpdPilotsElement> m_hrpdPilots = null;
				public ReadOnlyCollection<HrpdPilotsElement> HrpdPilots
				{
					get
					{
					 if ( m_hrpdPilots == null )
					 {
					 m_hrpdPilots = new ReadOnlyCollection<HrpdPilotsElement>(new List<HrpdPilotsElement>());
					 }
					 return m_hrpdPilots;
					}
					internal set
					{
					 m_hrpdPilots = value;
					}
				}

#endregion
#region Methods

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (Band > 31)
					{
					 context.AddRangeFaultWarning("The supplied BAND field is greater than 31. Remaing fields set to default.", Band, "Values greater than 31 are invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					NumPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (NumPilots > 32)
					{
					 context.AddRangeFaultWarning("The supplied NUM_PILOTS field is greater than 32. Remaing fields set to default.", NumPilots, "Values greater than 32 are invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					if (Channel > 2047)
					{
					 context.AddRangeFaultWarning("The supplied CHANNEL field is greater than 2047. Remaing fields set to default.", Channel, "Values greater than 2047 are invalid.", cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					DrxCyclesSinceLastMeasurement = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					DrxCycleOfLastMeasurement = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					int num = 32;
					if ((long) ((ulong) NumPilots) <= 32L)
					{
					 num = NumPilots;
					}
					List<HrpdPilotsElement> range = new List<HrpdPilotsElement>(num);
					for (int index = 0; index < 32 && index < NumPilots; index++)
					{
					 HrpdPilotsElement hrpdPilotsElement = new HrpdPilotsElement();
					 hrpdPilotsElement.Decode(frame, cursor, context);
					 range.Add(hrpdPilotsElement);
					}
					HrpdPilots = new ReadOnlyCollection<HrpdPilotsElement>(range);
				}

#endregion

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class HrpdPilotsElement
				{
#region Properties

					private UInt16 gik;
					public UInt16 PilotId
					{
						get
						{
						 return gik;
						}
						internal set
						{
						 gik = value;
						}
					}

					private short gil;
					public short EcIoDbHalfUnits
					{
						get
						{
						 return gil;
						}
						internal set
						{
						 gil = value;
						}
					}

					private int gim;
					public int EcIoLinear
					{
						get
						{
						 return gim;
						}
						internal set
						{
						 gim = value;
						}
					}

					private int gin;
					public int FilteredEcIoLinear
					{
						get
						{
						 return gin;
						}
						internal set
						{
						 gin = value;
						}
					}

					private UInt16 gio;
					public UInt16 Tresel
					{
						get
						{
						 return gio;
						}
						internal set
						{
						 gio = value;
						}
					}

#endregion
#region Methods

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						PilotId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
						bool flag = false;
						if (PilotId <= 511)
						{
						 flag = true;
						}
						else if (PilotId >= 65535)
						{
						 flag = true;
						}
						if (!flag)
						{
						 context.AddRangeFaultWarning("The supplied PILOT_ID field is invalid. Remaing fields set to default. Valid pilot PN ids are in the following ranges [0, 511] and [65535].", PilotId, "Values in the ranges [0, 511] and [65535] are valid", cursor.BitPosition - 16, cursor.BitPosition - 1);
						}
						EcIoDbHalfUnits = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
						EcIoLinear = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
						FilteredEcIoLinear = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
						Tresel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
						cursor.Move(16);
					}

#endregion
				}
			}
		}
	}

}
