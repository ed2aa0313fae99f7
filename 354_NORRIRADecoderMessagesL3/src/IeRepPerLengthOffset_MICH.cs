using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepPerLengthOffset_MICH
    {
        public byte _choice_2 { get; internal set;}
        public byte? Optionalrpp4_2 { get; internal set;}
        public byte? Optionalrpp8_2 { get; internal set;}
        public byte? Optionalrpp8_4 { get; internal set;}
        public byte? Optionalrpp16_2 { get; internal set;}
        public byte? Optionalrpp16_4 { get; internal set;}
        public byte? Optionalrpp32_2 { get; internal set;}
        public byte? Optionalrpp32_4 { get; internal set;}
        public byte? Optionalrpp64_2 { get; internal set;}
        public byte? Optionalrpp64_4 { get; internal set;}




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // choice
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            switch (_choice_2)

            {

                case 0:
                {
                    this.Optionalrpp4_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    break;
                }

                case 1:
                {
                    this.Optionalrpp8_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    break;
                }

                case 2:
                {
                    this.Optionalrpp8_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    break;
                }

                case 3:
                {
                    this.Optionalrpp16_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    break;
                }

                case 4:
                {
                    this.Optionalrpp16_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    break;
                }

                case 5:
                {
                    this.Optionalrpp32_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    break;
                }

                case 6:
                {
                    this.Optionalrpp32_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    break;
                }

                case 7:
                {
                    this.Optionalrpp64_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    break;
                }

                case 8:
                {
                    this.Optionalrpp64_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    break;
                }

            }
        }
    }

    #endregion
}
