using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeMBMS_TrCHInformation_NeighbList
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_TrCHInformation_NeighbList
    {
        #region Properties
        #region _sequence_1

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMBMS_TrCHInformation_Neighb> m__sequence_1;
        /// <summary>
        /// Gets or sets array size of field _sequence_1
        /// </summary>
        public byte _sequence_1_size { get; internal set; }


        /// <summary>
        /// Gets or sets field _sequence_1
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMBMS_TrCHInformation_Neighb> _sequence_1
        { get { if (m__sequence_1==null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMBMS_TrCHInformation_Neighb>(new List<IeMBMS_TrCHInformation_Neighb>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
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
            byte objsequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3)+1);
            this._sequence_1_size = objsequence_1_size;

            List<IeMBMS_TrCHInformation_Neighb> obj_sequence_1 = new List<IeMBMS_TrCHInformation_Neighb>(this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeMBMS_TrCHInformation_Neighb objcIeMBMS_TrCHInformation_Neighb = new IeMBMS_TrCHInformation_Neighb();
                objcIeMBMS_TrCHInformation_Neighb.Decode(frame, cursor, context);
                obj_sequence_1.Add(objcIeMBMS_TrCHInformation_Neighb);
            }

            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMBMS_TrCHInformation_Neighb>(obj_sequence_1);
        }
        #endregion
    }
}
