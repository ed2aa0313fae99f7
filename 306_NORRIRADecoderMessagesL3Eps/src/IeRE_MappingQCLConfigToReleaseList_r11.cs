/*
 * Decodes a list of PDSCH RE-mapping/QCL configuration identifiers to release. A count is read
 * first. Then up to four IePDSCH_RE_MappingQCL_ConfigId_r11 elements are decoded in turn from the
 * same cursor into a read-only collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Description of IeRE_MappingQCLConfigToReleaseList_r11.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRE_MappingQCLConfigToReleaseList_r11
	{
        private ReadOnlyCollection<IePDSCH_RE_MappingQCL_ConfigId_r11> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IePDSCH_RE_MappingQCL_ConfigId_r11> _sequence_1
        {
            get
            {
                // Returns a cached empty collection until Decode assigns the decoded list.
                return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IePDSCH_RE_MappingQCL_ConfigId_r11>(new List<IePDSCH_RE_MappingQCL_ConfigId_r11>()));
            }
            internal set { m__sequence_1 = value; }
        }


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            // The raw value is the count minus one: raw 0 means one identifier, and raw 2 means
            // three.
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            List<IePDSCH_RE_MappingQCL_ConfigId_r11> ieSequence_1;
            ieSequence_1 = new List<IePDSCH_RE_MappingQCL_ConfigId_r11>(_sequence_1_size > 4 ? 4 : this._sequence_1_size);

            // Both bounds apply. The loop stops at four even when _sequence_1_size is larger,
            // while _sequence_1_size keeps the unclamped value.
            for (int i = 0; i < 4 && i < this._sequence_1_size; ++i)
            {
                IePDSCH_RE_MappingQCL_ConfigId_r11 temp = new IePDSCH_RE_MappingQCL_ConfigId_r11();
                temp.Decode(frame, cursor, context);
                ieSequence_1.Add(temp);
            }

            this._sequence_1 = new ReadOnlyCollection<IePDSCH_RE_MappingQCL_ConfigId_r11>(ieSequence_1);
		}
	}

}
