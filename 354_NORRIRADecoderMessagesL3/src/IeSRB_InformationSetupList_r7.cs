using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeSRB_InformationSetupList_r7
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSRB_InformationSetupList_r7
    {
        public Byte _sequence_1_size { get; internal set; }
    
        private ReadOnlyCollection<IeSRB_InformationSetup_r7> m__sequence_1;
        public ReadOnlyCollection<IeSRB_InformationSetup_r7> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup_r7>(new List<IeSRB_InformationSetup_r7>());
                }
                
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (Byte) ((Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

            Int32 count;
            if (this._sequence_1_size > 8)
            {
                count = 8;
            }
            else
            {
                count = this._sequence_1_size;
            }

            List<IeSRB_InformationSetup_r7> localList = new List<IeSRB_InformationSetup_r7>(count);

            for (Byte i = 0; i < 8 && i < this._sequence_1_size; ++i)
            {
                IeSRB_InformationSetup_r7 le_SRB_InformationSetup_r7 = new IeSRB_InformationSetup_r7();
                le_SRB_InformationSetup_r7.Decode(frame, cursor, context);
                localList.Add(le_SRB_InformationSetup_r7);
            }

            this._sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup_r7>(localList);
        }
    } // class IeSRB_InformationSetupList_r7
}
