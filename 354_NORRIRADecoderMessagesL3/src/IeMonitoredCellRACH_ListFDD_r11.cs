using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: MonitoredCellRACH_ListFDD_r11
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMonitoredCellRACH_ListFDD_r11 
    {
        private ReadOnlyCollection<IeMonitoredCellRACH_ResultFDD_r11> m__sequence_1;
        #region Choice & Optional Properties
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeMonitoredCellRACH_ResultFDD_r11> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeMonitoredCellRACH_ResultFDD_r11>(new List<IeMonitoredCellRACH_ResultFDD_r11>()));}
            internal set { m__sequence_1 = value; }
        }
        #endregion

        /// <summary>
        /// IE: MonitoredCellRACH_ListFDD_r11
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var capacity = _sequence_1_size > 8 ? 8 : _sequence_1_size;
            var s__sequence_1 = new List<IeMonitoredCellRACH_ResultFDD_r11>(capacity);
            for (var i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                var ie = new IeMonitoredCellRACH_ResultFDD_r11();
                ie.Decode(frame, cursor, context);
                s__sequence_1.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeMonitoredCellRACH_ResultFDD_r11>(s__sequence_1);
        }

    }
}
