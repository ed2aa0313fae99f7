using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeUL_DPCH_PowerControlInfoPredef
    {
        public byte _choice_2 { get; internal set; }

        public IePowerControlAlgorithm OptionalfddpowerControlAlgorithm { get; internal set; }

        public IeConstantValueTdd Optionaltdddpch_ConstantValue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    var powerControlAlgorithm = new IePowerControlAlgorithm();
                    powerControlAlgorithm.Decode(frame, cursor, context);
                    this.OptionalfddpowerControlAlgorithm = powerControlAlgorithm;
                    break;
                }
                case 1:
                {
                    var tdddpch_ConstantValue = new IeConstantValueTdd();
                    tdddpch_ConstantValue.Decode(frame, cursor, context);
                    this.Optionaltdddpch_ConstantValue = tdddpch_ConstantValue;
                    break;
                }
                default:
                    break;
            }
            
        }

    }
}
