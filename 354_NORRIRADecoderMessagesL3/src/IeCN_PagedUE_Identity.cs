using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCN_PagedUE_Identity
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagspare3
        {
            #region Properties
            #endregion
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagspare2
        {
            #region Properties
            #endregion
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagspare1
        {
            #region Properties
            #endregion
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        #region Properties
        public byte _choice_2 { get; internal set; }
        public IeIMSI_GSM_MAP Optionalimsi_GSM_MAP { get; internal set; }
        public IeTMSI_GSM_MAP Optionaltmsi_GSM_MAP { get; internal set; }
        public IeP_TMSI_GSM_MAP Optionalp_TMSI_GSM_MAP { get; internal set; }
        public IeIMSI_DS_41 Optionalimsi_DS_41 { get; internal set; }
        public IeTMSI_DS_41 Optionaltmsi_DS_41 { get; internal set; }
        public IeCN_PagedUE_Identity.Tagspare3 Optionalspare3 { get; internal set; }
        public IeCN_PagedUE_Identity.Tagspare2 Optionalspare2 { get; internal set; }
        public IeCN_PagedUE_Identity.Tagspare1 Optionalspare1 { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (this._choice_2)
            {
                case 0:
                    {
                        IeIMSI_GSM_MAP value = new IeIMSI_GSM_MAP();
                        value.Decode(frame, cursor, context);
                        this.Optionalimsi_GSM_MAP = value;
                        return;
                    }
                case 1:
                    {
                        IeTMSI_GSM_MAP value2 = new IeTMSI_GSM_MAP();
                        value2.Decode(frame, cursor, context);
                        this.Optionaltmsi_GSM_MAP = value2;
                        return;
                    }
                case 2:
                    {
                        IeP_TMSI_GSM_MAP value3 = new IeP_TMSI_GSM_MAP();
                        value3.Decode(frame, cursor, context);
                        this.Optionalp_TMSI_GSM_MAP = value3;
                        return;
                    }
                case 3:
                    {
                        IeIMSI_DS_41 value4 = new IeIMSI_DS_41();
                        value4.Decode(frame, cursor, context);
                        this.Optionalimsi_DS_41 = value4;
                        return;
                    }
                case 4:
                    {
                        IeTMSI_DS_41 value5 = new IeTMSI_DS_41();
                        value5.Decode(frame, cursor, context);
                        this.Optionaltmsi_DS_41 = value5;
                        return;
                    }
                case 5:
                    {
                        IeCN_PagedUE_Identity.Tagspare3 tagspare = new IeCN_PagedUE_Identity.Tagspare3();
                        tagspare.Decode(frame, cursor, context);
                        this.Optionalspare3 = tagspare;
                        return;
                    }
                case 6:
                    {
                        IeCN_PagedUE_Identity.Tagspare2 tagspare2 = new IeCN_PagedUE_Identity.Tagspare2();
                        tagspare2.Decode(frame, cursor, context);
                        this.Optionalspare2 = tagspare2;
                        return;
                    }
                case 7:
                    {
                        IeCN_PagedUE_Identity.Tagspare1 tagspare3 = new IeCN_PagedUE_Identity.Tagspare1();
                        tagspare3.Decode(frame, cursor, context);
                        this.Optionalspare1 = tagspare3;
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }
    }
}
