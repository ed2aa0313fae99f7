using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEventResults
	{
		//Component Name = "Choice"
		//Component Tag = "_choice_2"
		//Component Type = "INTEGER"
		//Component Presence = "Mandatory"
		public byte _choice_2 { get; internal set; }

		//Component Name = "intraFreqEventResults"
		//Component Tag = "intraFreqEventResults"
		//Component Type = "IeIntraFreqEventResults"
		//Component Presence = "Optional"
		public IeIntraFreqEventResults OptionalintraFreqEventResults { get; internal set; }

		//Component Name = "interFreqEventResults"
		//Component Tag = "interFreqEventResults"
		//Component Type = "IeInterFreqEventResults"
		//Component Presence = "Optional"
		public IeInterFreqEventResults OptionalinterFreqEventResults { get; internal set; }

		//Component Name = "interRATEventResults"
		//Component Tag = "interRATEventResults"
		//Component Type = "IeInterRATEventResults"
		//Component Presence = "Optional"
		public IeInterRATEventResults OptionalinterRATEventResults { get; internal set; }

		//Component Name = "trafficVolumeEventResults"
		//Component Tag = "trafficVolumeEventResults"
		//Component Type = "IeTrafficVolumeEventResults"
		//Component Presence = "Optional"
		public IeTrafficVolumeEventResults OptionaltrafficVolumeEventResults { get; internal set; }

		//Component Name = "qualityEventResults"
		//Component Tag = "qualityEventResults"
		//Component Type = "IeQualityEventResults"
		//Component Presence = "Optional"
		public IeQualityEventResults OptionalqualityEventResults { get; internal set; }

		//Component Name = "ue_InternalEventResults"
		//Component Tag = "ue_InternalEventResults"
		//Component Type = "IeUE-InternalEventResults"
		//Component Presence = "Optional"
		public IeUE_InternalEventResults Optionalue_InternalEventResults { get; internal set; }

		//Component Name = "ue_positioning_MeasurementEventResults"
		//Component Tag = "ue_positioning_MeasurementEventResults"
		//Component Type = "IeUE-Positioning-MeasurementEventResults"
		//Component Presence = "Optional"
		public IeUE_Positioning_MeasurementEventResults Optionalue_positioning_MeasurementEventResults { get; internal set; }

		//Component Name = "spare"
		//Component Type = "SEQUENCE"
		//Component Presence = "OPTIONAL"
		public IeEventResults.Tagspare Optionalspare { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			switch ((int)this._choice_2)
			{
				case 0:		//IntraFreq
					this.OptionalintraFreqEventResults = new IeIntraFreqEventResults();
					this.OptionalintraFreqEventResults.Decode(frame, cursor, context);
					break;


				case 1:		//InterFreq
					this.OptionalinterFreqEventResults = new IeInterFreqEventResults();
					this.OptionalinterFreqEventResults.Decode(frame, cursor, context);
					break;


				case 2:		//InterRAT
					this.OptionalinterRATEventResults = new IeInterRATEventResults();
					this.OptionalinterRATEventResults.Decode(frame, cursor, context);
					break;


				case 3:		//trafficVolume
					this.OptionaltrafficVolumeEventResults = new IeTrafficVolumeEventResults();
					this.OptionaltrafficVolumeEventResults.Decode(frame, cursor, context);
					break;


				case 4:		//qualityEvent
					this.OptionalqualityEventResults = new IeQualityEventResults();
					this.OptionalqualityEventResults.Decode(frame, cursor, context);
					break;


				case 5:		//ueInternal
					this.Optionalue_InternalEventResults = new IeUE_InternalEventResults();
					this.Optionalue_InternalEventResults.Decode(frame, cursor, context);
					break;


				case 6:		//uepos-meas
					this.Optionalue_positioning_MeasurementEventResults = new IeUE_Positioning_MeasurementEventResults();
					this.Optionalue_positioning_MeasurementEventResults.Decode(frame, cursor, context);
					break;

				case 7:		//Spare
					this.Optionalspare = new IeEventResults.Tagspare();
					this.Optionalspare.Decode(frame, cursor, context);
					break;

				default:
					break;

			}

		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

	}
}
