using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRrcCcchL3Header
    {
        private IeTvpHeaderBlockLayer3Control optionallayer3Control;
        private IeTvpRrcDlCcchMsgContent optionaldlMsgContent;
        private IeTvpRrcUlCcchMsgContent optionalulMsgContent;
        private byte directionValue;
        private IeTvpLength1_3 ieLengthValue;

        public IeTvpHeaderBlockLayer3Control Optionallayer3Control
        {
            get { return optionallayer3Control; }
            internal set { optionallayer3Control = value; }
        }

        /// <summary>
        ///  choice 
        /// </summary>
        public IeTvpRrcDlCcchMsgContent OptionaldlMsgContent
        {
            get { return optionaldlMsgContent; }
            internal set { optionaldlMsgContent = value; }
        }

        /// <summary>
        ///  choice 
        /// </summary>
        public IeTvpRrcUlCcchMsgContent OptionalulMsgContent
        {
            get { return optionalulMsgContent; }
            internal set { optionalulMsgContent = value; }
        }

        /// <summary>
        ///  0x00=UL,0x01=DL 
        /// </summary>
        public byte direction
        {
            get { return directionValue; }
            internal set { directionValue = value; }
        }

        /// <summary>
        ///  1-3 byte hex, CCCH length 
        /// </summary>
        public IeTvpLength1_3 ieLength
        {
            get { return ieLengthValue; }
            internal set { ieLengthValue = value; }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Boolean successfullOptionalDecode = false;

            while (successfullOptionalDecode == false)
            {
                if (this.Optionallayer3Control == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    IeTvpHeaderBlockLayer3Control optionallayer3ControlTemp = new IeTvpHeaderBlockLayer3Control();
                    optionallayer3ControlTemp.Decode(frame, cursor, context);
                    this.Optionallayer3Control = optionallayer3ControlTemp;
                }
                else if (OptionaldlMsgContent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeTvpRrcDlCcchMsgContent optionaldlMsgContentTemp = new IeTvpRrcDlCcchMsgContent();
                    optionaldlMsgContentTemp.Decode(frame, cursor, context);
                    this.OptionaldlMsgContent = optionaldlMsgContentTemp;
                }
                else if (OptionalulMsgContent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
                {
                    IeTvpRrcUlCcchMsgContent optionalulMsgContentTemp = new IeTvpRrcUlCcchMsgContent();
                    optionalulMsgContentTemp.Decode(frame, cursor, context);
                    this.OptionalulMsgContent = optionalulMsgContentTemp;
                }
                else
                {
                    successfullOptionalDecode = true;
                }
            }

            this.direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTvpLength1_3 ieLengthTemp = new IeTvpLength1_3();
            ieLengthTemp.Decode(frame, cursor, context);
            this.ieLength = ieLengthTemp;
        }
    }
}
