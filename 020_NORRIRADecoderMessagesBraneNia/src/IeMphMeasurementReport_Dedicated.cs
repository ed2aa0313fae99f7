/*
 * Decodes a dedicated-mode measurement report by reading a fixed sequence through one shared
 * cursor. A length element comes first, then five single bytes (TimingAdvance through
 * CurrentRltc), then two signal-strength elements and a quality element, each decoded by its own
 * class. Every property gets a new object or value on each call, so an instance holds only the
 * most recently decoded frame. No branch depends on the data, so the same fields are read in the
 * same order every time.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_Dedicated
    {
        private IeTvpLength1_3 _ieiLength;
        private byte _timingAdvance;
        private byte _commandedTxPower;
        private byte _actualTxPower;
        private byte _maxRltc;
        private byte _currentRltc;
        private IeSignalStrengthValue8Bit _rxLevFull;
        private IeSignalStrengthValue8Bit _rxLevSub;
        private IeRxQual8Bit _rxQual;

        public IeTvpLength1_3 IeiLength { get { return _ieiLength; } internal set { _ieiLength = value; } }
        public byte TimingAdvance { get { return _timingAdvance; } internal set { _timingAdvance = value; } }
        public byte CommandedTxPower { get { return _commandedTxPower; } internal set { _commandedTxPower = value; } }
        public byte ActualTxPower { get { return _actualTxPower; } internal set { _actualTxPower = value; } }
        public byte MaxRltc { get { return _maxRltc; } internal set { _maxRltc = value; } }
        public byte CurrentRltc { get { return _currentRltc; } internal set { _currentRltc = value; } }
        public IeSignalStrengthValue8Bit RxLevFull { get { return _rxLevFull; } internal set { _rxLevFull = value; } }
        public IeSignalStrengthValue8Bit RxLevSub { get { return _rxLevSub; } internal set { _rxLevSub = value; } }
        public IeRxQual8Bit RxQual { get { return _rxQual; } internal set { _rxQual = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The length element is read first because cursor order is wire order; its value is
            // stored but does not steer any of the reads below.
            IeiLength = new IeTvpLength1_3();
            IeiLength.Decode(frame, cursor, context);
            // These five bytes are read in fixed order, and swapping any two lines would put the
            // wrong value into each property without raising an error.
            TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CommandedTxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ActualTxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxRltc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CurrentRltc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The nested elements receive the same frame, cursor and context, so each one
            // continues where the previous read stopped.
            RxLevFull = new IeSignalStrengthValue8Bit();
            RxLevFull.Decode(frame, cursor, context);
            RxLevSub = new IeSignalStrengthValue8Bit();
            RxLevSub.Decode(frame, cursor, context);
            RxQual = new IeRxQual8Bit();
            RxQual.Decode(frame, cursor, context);
        }
    }
}
