namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTvpNasL3Header
    {
        #region Properties

        private IeTvpHeaderBlockLayer3Control layer3Control;
        /// <summary>
        /// TVP.NAS.L3HEADER.LAYER3CONTROL: 
        ///     - Header layer 3 control indicator 
        /// </summary>
        public IeTvpHeaderBlockLayer3Control Optionallayer3Control
        {
            get { return layer3Control; }
            internal set { layer3Control = value; }
        }

        private IeTvpNasDlMsgContent dlMsgContent;
        /// <summary>
        /// TVP.NAS.L3HEADER.DLMSG.CONTENT: 
        ///     - Downlink NAS message 
        /// </summary>
        public IeTvpNasDlMsgContent OptionaldlMsgContent
        {
            get { return dlMsgContent; }
            internal set { dlMsgContent = value; }
        }

        private byte _direction;
        /// <summary>
        /// TVP.NAS.L3HEADER.DIRECTION: 
        ///     - Direction Uplink/Downlink
        /// </summary>
        public byte direction
        {
            get { return _direction; }
            internal set { _direction = value; }
        }

        private IeTvpLength1_3 _ieLength;
        /// <summary>
        /// L3HEADER.LENGTH: 
        ///     - Length of all IEs in this block 
        /// </summary>
        public IeTvpLength1_3 ieLength
        {
            get { return _ieLength; }
            internal set { _ieLength = value; }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool optionalsDone = false;
            while (!optionalsDone)
            {
                if ((Optionallayer3Control == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3) == true))
                {
                    IeTvpHeaderBlockLayer3Control optionallayer3Control = new IeTvpHeaderBlockLayer3Control();

                    optionallayer3Control.Decode(frame, cursor, context);
                    Optionallayer3Control = optionallayer3Control;
                    continue;
                }

                if ((OptionaldlMsgContent == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4) == true))
                {
                    IeTvpNasDlMsgContent optionaldlMsgContent = new IeTvpNasDlMsgContent();

                    optionaldlMsgContent.Decode(frame, cursor, context);
                    OptionaldlMsgContent = optionaldlMsgContent;
                    continue;
                }

                optionalsDone = true;
            }

            direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            ieLength = new IeTvpLength1_3();
            ieLength.Decode(frame, cursor, context);
        }
        #endregion
    }
}
