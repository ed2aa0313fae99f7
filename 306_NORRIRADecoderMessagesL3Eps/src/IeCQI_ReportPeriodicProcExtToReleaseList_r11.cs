using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportPeriodicProcExtToReleaseList_r11
    {
        /// <summary>
        /// Set to reflect the number of actual elements that were contained or should be populated for 
        /// _sequence_1
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>Possible number of elements 1..3</summary>
        public ReadOnlyCollection<IeCQI_ReportPeriodicProcExtId_r11> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeCQI_ReportPeriodicProcExtId_r11>(new Collection<IeCQI_ReportPeriodicProcExtId_r11>());
                }
                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        private ReadOnlyCollection<IeCQI_ReportPeriodicProcExtId_r11> m__sequence_1;

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = 
              (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, 
              cursor, 
              2) + 1);
            
            int size = this._sequence_1_size;
            if (size > 3)
            {
                size = 3;
            }
            
            System.Collections.Generic.List<IeCQI_ReportPeriodicProcExtId_r11> elements = 
              new System.Collections.Generic.List<IeCQI_ReportPeriodicProcExtId_r11>(size);

            int i = 
              0;
            while (i < 3 && i < this._sequence_1_size)
            {
                IeCQI_ReportPeriodicProcExtId_r11 element = 
                  new IeCQI_ReportPeriodicProcExtId_r11();
                element.Decode(frame, 
                  cursor, context);
                elements.Add(element);
                i++;
            }

            this._sequence_1 = 
              new ReadOnlyCollection<IeCQI_ReportPeriodicProcExtId_r11>(elements);
            return;
        }
        
        public IeCQI_ReportPeriodicProcExtToReleaseList_r11()
        {
        }
    }
}
