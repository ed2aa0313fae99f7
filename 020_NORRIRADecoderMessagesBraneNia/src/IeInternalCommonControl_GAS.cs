using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInternalCommonControl_GAS
    {
        private IeGasBandCapailityCtrl m_optionalGasBandCapailityCtrl;
        public IeGasBandCapailityCtrl OptionalGasBandCapailityCtrl
        {
            get { return m_optionalGasBandCapailityCtrl; }
            internal set { m_optionalGasBandCapailityCtrl = value; }
        }

        private IeGasEdgeCapailityCtrl m_optionalGasEdgeCapailityCtrl;
        public IeGasEdgeCapailityCtrl OptionalGasEdgeCapailityCtrl
        {
            get { return m_optionalGasEdgeCapailityCtrl; }
            internal set { m_optionalGasEdgeCapailityCtrl = value; }
        }

        private IeGasScanModeCtrl m_optionalGasScanModeCtrl;
        public IeGasScanModeCtrl OptionalGasScanModeCtrl
        {
            get { return m_optionalGasScanModeCtrl; }
            internal set { m_optionalGasScanModeCtrl = value; }
        }

        private IeGasCellSelectionCtrl m_optionalGasCellSelectionCtrl;
        public IeGasCellSelectionCtrl OptionalGasCellSelectionCtrl
        {
            get { return m_optionalGasCellSelectionCtrl; }
            internal set { m_optionalGasCellSelectionCtrl = value; }
        }

        private IeGasCellBarCtrl m_optionalGasCellBarCtrl;
        public IeGasCellBarCtrl OptionalGasCellBarCtrl
        {
            get { return m_optionalGasCellBarCtrl; }
            internal set { m_optionalGasCellBarCtrl = value; }
        }

        private IeGasHOSelectionCtrl m_optionalGasHOSelectionCtrl;
        public IeGasHOSelectionCtrl OptionalGasHOSelectionCtrl
        {
            get { return m_optionalGasHOSelectionCtrl; }
            internal set { m_optionalGasHOSelectionCtrl = value; }
        }

        private IeGasTxPowerCtrl m_optionalGasTxPowerCtrl;
        public IeGasTxPowerCtrl OptionalGasTxPowerCtrl
        {
            get { return m_optionalGasTxPowerCtrl; }
            internal set { m_optionalGasTxPowerCtrl = value; }
        }

        private IeGasAdjacentScanModeControl m_optionalGasAdjacentScanModeControl;
        public IeGasAdjacentScanModeControl OptionalGasAdjacentScanModeControl
        {
            get { return m_optionalGasAdjacentScanModeControl; }
            internal set { m_optionalGasAdjacentScanModeControl = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagGAS_NOT_IN_DECODER
        {
            private IeCCResultCodeIE m_optionalresult;
            public IeCCResultCodeIE Optionalresult
            {
                get { return m_optionalresult; }
                internal set { m_optionalresult = value; }
            }

            private IeCCDefaultSetting m_optionaldefSetting;
            public IeCCDefaultSetting OptionaldefSetting
            {
                get { return m_optionaldefSetting; }
                internal set { m_optionaldefSetting = value; }
            }

            private IeTvpContentArray m_contents;
            public IeTvpContentArray Contents
            {
                get { return m_contents; }
                internal set { m_contents = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                bool looping = true;
                while (looping)
                {
                    if ((Optionalresult == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241)))
                    {
                        IeCCResultCodeIE result = new IeCCResultCodeIE();
                        result.Decode(frame, cursor, context);
                        Optionalresult = result;
                    }
                    else
                        if ((OptionaldefSetting == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240))
                        {
                            IeCCDefaultSetting defSetting = new IeCCDefaultSetting();
                            defSetting.Decode(frame, cursor, context);
                            OptionaldefSetting = defSetting;
                        }
                        else
                        {
                            looping = false;
                        }
                }
                IeTvpContentArray Contents = new IeTvpContentArray();
                Contents.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                this.Contents = Contents;
            }
        }

        private TagGAS_NOT_IN_DECODER m_optionalGAS_NOT_IN_DECODER;
        public TagGAS_NOT_IN_DECODER OptionalGAS_NOT_IN_DECODER
        {
            get { return m_optionalGAS_NOT_IN_DECODER; }
            internal set { m_optionalGAS_NOT_IN_DECODER = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte functionId)
        {
            switch (functionId)
            {
                case ((byte)(0)):
                    {
                        IeGasBandCapailityCtrl OptionalGasBandCapailityCtrl = new IeGasBandCapailityCtrl();
                        OptionalGasBandCapailityCtrl.Decode(frame, cursor, context);
                        this.OptionalGasBandCapailityCtrl = OptionalGasBandCapailityCtrl;
                    }
                    break;
                case ((byte)(1)):
                    {
                        IeGasEdgeCapailityCtrl OptionalGasEdgeCapailityCtrl = new IeGasEdgeCapailityCtrl();
                        OptionalGasEdgeCapailityCtrl.Decode(frame, cursor, context);
                        this.OptionalGasEdgeCapailityCtrl = OptionalGasEdgeCapailityCtrl;
                    }
                    break;
                case ((byte)(2)):
                    {
                        IeGasScanModeCtrl OptionalGasScanModeCtrl = new IeGasScanModeCtrl();
                        OptionalGasScanModeCtrl.Decode(frame, cursor, context);
                        this.OptionalGasScanModeCtrl = OptionalGasScanModeCtrl;
                    }
                    break;
                case ((byte)(3)):
                    {
                        IeGasCellSelectionCtrl OptionalGasCellSelectionCtrl = new IeGasCellSelectionCtrl();
                        OptionalGasCellSelectionCtrl.Decode(frame, cursor, context);
                        this.OptionalGasCellSelectionCtrl = OptionalGasCellSelectionCtrl;
                    }
                    break;
                case ((byte)(4)):
                    {
                        IeGasCellBarCtrl OptionalGasCellBarCtrl = new IeGasCellBarCtrl();
                        OptionalGasCellBarCtrl.Decode(frame, cursor, context);
                        this.OptionalGasCellBarCtrl = OptionalGasCellBarCtrl;
                    }
                    break;
                case ((byte)(5)):
                    {
                        IeGasHOSelectionCtrl OptionalGasHOSelectionCtrl = new IeGasHOSelectionCtrl();
                        OptionalGasHOSelectionCtrl.Decode(frame, cursor, context);
                        this.OptionalGasHOSelectionCtrl = OptionalGasHOSelectionCtrl;
                    }
                    break;
                case ((byte)(6)):
                    {
                        IeGasTxPowerCtrl OptionalGasTxPowerCtrl = new IeGasTxPowerCtrl();
                        OptionalGasTxPowerCtrl.Decode(frame, cursor, context);
                        this.OptionalGasTxPowerCtrl = OptionalGasTxPowerCtrl;
                    }
                    break;
                case ((byte)(8)):
                    {
                        IeGasAdjacentScanModeControl OptionalGasAdjacentScanModeControl = new IeGasAdjacentScanModeControl();
                        OptionalGasAdjacentScanModeControl.Decode(frame, cursor, context);
                        this.OptionalGasAdjacentScanModeControl = OptionalGasAdjacentScanModeControl;
                    }
                    break;
                default:
                    {
                        TagGAS_NOT_IN_DECODER OptionalGAS_NOT_IN_DECODER = new TagGAS_NOT_IN_DECODER();
                        OptionalGAS_NOT_IN_DECODER.Decode(frame, cursor, context);
                        this.OptionalGAS_NOT_IN_DECODER = OptionalGAS_NOT_IN_DECODER;
                    }
                    break;
            }
        }
    }
}
