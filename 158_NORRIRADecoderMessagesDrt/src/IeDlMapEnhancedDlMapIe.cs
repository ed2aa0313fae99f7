#region Namespaces

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// IE for DL-MAP Enhanced Base Station
    /// <para>Source: IEEE P802.16REVd/D5-2004 Table 323a</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapEnhancedDlMapIe
    {
        private ushort diuc;

        /// <summary>
        /// DIUC.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// Table 256</para>
        /// </summary>
        public ushort Diuc
        {
            get
            {return diuc;
            }
            internal set
            {
                diuc = value;
            }
        }
        private ushort extended2Diuc;

        /// <summary>
        /// 7-bit 2DIUC field indicating that this IE may be used for purposes other than those indicated by the definition in the formal specification. – 
        ///              Receipt of such an IE under normal operation (while not running in a special mode such as ranging, etc.) shall produce some default behavior, as 
        ///              defined in the formal specification.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// Table 256</para>
        /// </summary>
        public ushort Extended2Diuc
        {
            get
            {return extended2Diuc;
            }
            internal set
            {
                extended2Diuc = value;
            }
        }
        private ushort length;

        /// <summary>
        /// Length in bytes of IE.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 4 DL-MAP Enhanced Base Station IE</para>
        /// </summary>
        public ushort Length
        {
            get
            {return length;
            }
            internal set
            {
                length = value;
            }
        }
        private ushort numAssignment;

        /// <summary>
        /// The number of grants specified for this profile. 
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Enhanced Base Station IE</para>
        /// </summary>
        public ushort NumAssignment
        {
            get
            {return numAssignment;
            }
            internal set
            {
                numAssignment = value;
            }
        }
        private ushort dlMapAssignmentDataCount;

        public ushort numberOfDlMapAssignmentData
        {
            get
            {return dlMapAssignmentDataCount;
            }
            internal set
            {
                dlMapAssignmentDataCount = value;
            }
        }
        //Public reader
        private ReadOnlyCollection<IeDlMapAssignmentData> m_dlMapAssignmentDataList;
        /// <summary>
        /// The get of ie DlMapAssignmentDataList.
        /// 
        /// </summary>
        public ReadOnlyCollection<IeDlMapAssignmentData> DlMapAssignmentDataList
        {
            get
            {
                if (m_dlMapAssignmentDataList == null) m_dlMapAssignmentDataList =  new ReadOnlyCollection<IeDlMapAssignmentData>(new List<IeDlMapAssignmentData>());
                return m_dlMapAssignmentDataList;
            }
            internal set
            {
                m_dlMapAssignmentDataList = value;
            }
        }
        /// <summary>
        /// Decodes the specified data frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumAssignment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapAssignmentData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity = numberOfDlMapAssignmentData;
            if (capacity > 65536) // Check count within range
            {
                capacity = 65536;
            }
            List<IeDlMapAssignmentData> assignments = new List<IeDlMapAssignmentData>(capacity);
            for (int index = 0; index < 65536 && index < numberOfDlMapAssignmentData; index++)
            {
                IeDlMapAssignmentData assignment = new IeDlMapAssignmentData();
                assignment.Decode(frame, cursor, context);
                assignments.Add(assignment);
            }
            DlMapAssignmentDataList = new ReadOnlyCollection<IeDlMapAssignmentData>(assignments);
        }
    }
}
