/*
 * Reads and writes a spectrum measurement result frame. After the base frame's fields it carries a
 * timestamp, start and stop frequencies, a list of spectrum levels, a marker frequency with its
 * own levels, and a list of measurement rates. Frequencies travel as doubles in hertz and levels
 * as 16-bit hundredths of a dBm. Serialize, Deserialize and SerializeSize must agree field for
 * field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
    [Serializable]
    public class SpectrumMeasurementResultFrame : BaseMeasurementResultFrame
    {
        /// <summary>
        /// An empty spectrum measurement result, to be filled by Deserialize.
        /// </summary>
        public SpectrumMeasurementResultFrame()
            : base(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult, SerializeVersion.Version_1_0, default(RadioTechnology), default(BandDirections))
        {
        }

        public Frequency StartFrequency { get; private set; }
        public Frequency StopFrequency { get; private set; }
        public int Timestamp { get; private set; }
        public ICollection<ReceivedSignalStrength> SpectrumValues { get; private set; }
        public Frequency MarkerFrequency { get; private set; }
        public ICollection<ReceivedSignalStrength> MarkerValues { get; private set; }
        public ICollection<MeasurementRate> MeasurementRates { get; private set; }
        
        /// <summary>
        /// Reads the layout that Serialize writes. For a serialized version below 1.0, nothing past
        /// the base fields is read, and the properties stay null or default.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base fields come first in the stream, just as base.Serialize runs first in
            // Serialize, so they must be read before anything else here.
            base.Deserialize(input, serializedVersion);
            
            var binaryReader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                Timestamp = binaryReader.ReadInt32();
                // A frequency is stored as a plain double in hertz. One that had no value was
                // written as 0.0 and comes back as 0 Hz.
                StartFrequency = new Frequency(binaryReader.ReadDouble(), Unit.Hertz);
                StopFrequency = new Frequency(binaryReader.ReadDouble(), Unit.Hertz);
                // Each level is a short in hundredths of a dBm, so -7325 becomes -73.25 dBm.
                SpectrumValues = ObjectFrameSerializationHelper.DeserializeList(binaryReader,
                     delegate(BinaryReader reader)
                     { return new ReceivedSignalStrength(reader.ReadInt16() / 100.0, Unit.Dbm); });
                MarkerFrequency = new Frequency(binaryReader.ReadDouble(), Unit.Hertz);
                MarkerValues = ObjectFrameSerializationHelper.DeserializeList(binaryReader,
                     delegate(BinaryReader reader)
                     { return new ReceivedSignalStrength(reader.ReadInt16() / 100.0, Unit.Dbm); });
                // Rates are read with MeasurementRate.Deserialize and wrapped in a Collection, so
                // the property holds an ICollection.
                MeasurementRates = new Collection<MeasurementRate>((IList<MeasurementRate>)ObjectFrameSerializationHelper.DeserializeList(binaryReader, MeasurementRate.Deserialize));
            }
        }
        
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            
            var binaryWriter = new BinaryWriter(output);
            binaryWriter.Write(Timestamp);
            
            // A frequency with no value in hertz is written as 0.0, so the field still takes its 8
            // bytes and the layout does not shift.
            double? doubleValue = StartFrequency.ToDouble(Unit.Hertz);
            binaryWriter.Write(doubleValue.HasValue ? doubleValue.Value : 0.0);
            doubleValue = StopFrequency.ToDouble(Unit.Hertz);
            binaryWriter.Write(doubleValue.HasValue ? doubleValue.Value : 0.0);

            ObjectFrameSerializationHelper.Serialize(binaryWriter, SpectrumValues,
                delegate(BinaryWriter writer, ReceivedSignalStrength item)
                {
                    double? measuredValue = item.ToDouble(Unit.Dbm);
                    // Scales the level to hundredths and truncates toward zero, so -73.257 dBm is
                    // written as -7325. A level with no value is written as Int16.MinValue, which
                    // Deserialize reads back as -327.68 dBm.
                    short intValue = measuredValue.HasValue ? (short)(measuredValue.Value * 100.0) : Int16.MinValue;
                    writer.Write(intValue);
                });

            doubleValue = MarkerFrequency.ToDouble(Unit.Hertz);
            binaryWriter.Write(doubleValue.HasValue ? doubleValue.Value : 0.0);

            ObjectFrameSerializationHelper.Serialize(binaryWriter, MarkerValues,
                delegate(BinaryWriter writer, ReceivedSignalStrength item)
                {
                    double? measuredValue = item.ToDouble(Unit.Dbm);
                    short intValue = measuredValue.HasValue ? (short)(measuredValue.Value * 100.0) : Int16.MinValue;
                    writer.Write(intValue);
                });

            ObjectFrameSerializationHelper.Serialize(binaryWriter, MeasurementRates,
                delegate(BinaryWriter writer, MeasurementRate item) { item.Serialize(writer); });
        }
        
        /// <summary>
        /// Adds this class's bytes to the base size: 4 for the timestamp, 3 × 8 for the
        /// frequencies, and 2 per level in each list. Each rate adds MeasurementRate.SerializeSize,
        /// plus whatever the helper counts for each list.
        /// </summary>
        protected override int SerializeSize
        {
            get { 
                int size = base.SerializeSize;
                size += 4; //Timestamp(int)
                size += 8; //Start frequency(double)
                size += ObjectFrameSerializationHelper.SerializeSize(SpectrumValues, d => 2); //spectrum values
                size += 8; //Stop frequency(double)
                size += 8; //Marker frequency(double)
                size += ObjectFrameSerializationHelper.SerializeSize(MarkerValues, d => 2);
                size += ObjectFrameSerializationHelper.SerializeSize(MeasurementRates, item => MeasurementRate.SerializeSize);
                return size;
            }
        }
        /// <summary>
        /// Hides the base Version and reports this frame's layout version.
        /// </summary>
        protected static new Version Version { get { return SerializeVersion.Version_1_0; } }
    }
}
