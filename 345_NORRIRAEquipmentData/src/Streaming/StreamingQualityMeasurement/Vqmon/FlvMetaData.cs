/*
 * Holds metadata values of an FLV stream as plain doubles, each read and written freely through a
 * property over its own field. Nothing is validated or converted, and unset values stay 0.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class FlvMetaData : MetaDataBase
    {
        private double duration;
        private double totalduration;
        private double width;
        private double height;
        private double videodatarate;
        private double audiodatarate;
        private double totaldatarate;
        private double framerate;
        private double length;
        private double filesize;

        public double Duration { get => duration; set => duration = value; }
        public double TotalDuration { get => totalduration; set => totalduration = value; }
        public double Width { get => width; set => width = value; }
        public double Height { get => height; set => height = value; }
        public double VideoDataRate { get => videodatarate; set => videodatarate = value; }
        public double AudioDataRate { get => audiodatarate; set => audiodatarate = value; }
        public double TotalDataRate { get => totaldatarate; set => totaldatarate = value; }
        public double FrameRate { get => framerate; set => framerate = value; }
        /// <summary>
        /// Backed by the field named length, so the property name differs from its field.
        /// </summary>
        public double ByteLength { get => length; set => length = value; }
        public double FileSize { get => filesize; set => filesize = value; }
    }
}
