using System;
using System.Collections.Generic;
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
    public partial class IeAdditionalMeasurementID_List_r9
    {
        #region Properties

        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity_r9> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity_r9> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity_r9>(new System.Collections.Generic.List<IeMeasurementIdentity_r9>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            int num = (4 > (int)this._sequence_1_size) ? ((int)this._sequence_1_size) : 4;
            List<IeMeasurementIdentity_r9> list = new List<IeMeasurementIdentity_r9>(num);
            for (int i = 0; i < (int)this._sequence_1_size; i++)
            {
                if (i >= 4)
                {
                    break;
                }
                IeMeasurementIdentity_r9 value = new IeMeasurementIdentity_r9();
                value.Decode(frame, cursor, context);
                list.Add(value);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity_r9>(list);
        }
    }
}
