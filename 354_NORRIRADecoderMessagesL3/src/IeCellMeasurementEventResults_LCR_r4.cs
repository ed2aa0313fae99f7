using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeCellMeasurementEventResults_LCR_r4
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellMeasurementEventResults_LCR_r4
    {
        #region Properties
        #region _sequence_1

        private System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info_LCR_r4> m__sequence_1;
        /// <summary>
        /// Gets or sets array size of field _sequence_1
        /// </summary>
        public byte _sequence_1_size { get; internal set; }


        /// <summary>
        /// Gets or sets field _sequence_1
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info_LCR_r4> _sequence_1
        { get { if (m__sequence_1==null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info_LCR_r4>(new List<IePrimaryCCPCH_Info_LCR_r4>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
        #endregion
        #endregion


        #region Method - Decode
        /// <summary>
        /// Method Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte objsequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5)+1);
            this._sequence_1_size = objsequence_1_size;

            List<IePrimaryCCPCH_Info_LCR_r4> obj_sequence_1 = new List<IePrimaryCCPCH_Info_LCR_r4>(this._sequence_1_size > 32 ? 32 : this._sequence_1_size);
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                IePrimaryCCPCH_Info_LCR_r4 objcIePrimaryCCPCH_Info_LCR_r4 = new IePrimaryCCPCH_Info_LCR_r4();
                objcIePrimaryCCPCH_Info_LCR_r4.Decode(frame, cursor, context);
                obj_sequence_1.Add(objcIePrimaryCCPCH_Info_LCR_r4);
            }

            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info_LCR_r4>(obj_sequence_1);
        }
        #endregion
    }
}
