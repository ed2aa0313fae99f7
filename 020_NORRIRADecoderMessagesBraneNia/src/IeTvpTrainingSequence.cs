using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpTrainingSequence
    {
        private byte trainingSequence;

        /// <summary>
        ///  Training sequence number 0-7 
        /// </summary>
        public byte TrainingSequence
        {
            get { return trainingSequence; }
            internal set { trainingSequence = value; }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TrainingSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
