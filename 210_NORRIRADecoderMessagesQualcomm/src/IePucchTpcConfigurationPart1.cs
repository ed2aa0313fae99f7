namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePucchTpcConfigurationPart1
    {
        private EnabledBit pucchTpcEnable;
        private TpcDciFormatBit pucchTpcDciFormat;

        public EnabledBit PucchTpcEnable
        {
            get
            {
                return this.pucchTpcEnable;
            }

            internal set
            {
                this.pucchTpcEnable = value;
            }
        }

        public TpcDciFormatBit PucchTpcDciFormat
        {
            get
            {
                return this.pucchTpcDciFormat;
            }

            internal set
            {
                this.pucchTpcDciFormat = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int enableValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.PucchTpcEnable = (EnabledBit) enableValue;
            int dciFormatValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.PucchTpcDciFormat = (TpcDciFormatBit) dciFormatValue;
            cursor.Move(2);
        }
    }
}
