/*
 * Decodes an HS-PDSCH measurement element: an Sir byte, then a timeslot count byte, then that many
 * IeHsPdschTimeslotMeasurement records read back to back from the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHsPdschMeasureInfo
{
    private Byte m_hsPdschSir;
    private Byte m_numTimeslots;
    private ReadOnlyCollection<IeHsPdschTimeslotMeasurement> m_optionalTimeslots;
    
    public Byte HsPdschSir
    {
        get
        {
            return m_hsPdschSir;
        }
        internal set
        {
            m_hsPdschSir = value;
        }
    }
    
    public Byte NumTimeslots
    {
        get
        {
            return m_numTimeslots;
        }
        internal set
        {
            m_numTimeslots = value;
        }
    }
    
    /// <summary>
    /// Unlike PdschDataInfo, this getter has no empty default, so it returns null when the count
    /// was zero or Decode has not run.
    /// </summary>
    public ReadOnlyCollection<IeHsPdschTimeslotMeasurement> OptionalTimeslots
    {
        get
        {
            return m_optionalTimeslots;
        }
        internal set
        {
            m_optionalTimeslots = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        HsPdschSir = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        NumTimeslots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // A zero count reads nothing more and leaves OptionalTimeslots unassigned. For example,
        // the bytes 0x1A 0x00 set HsPdschSir to 26 and stop after 16 bits.
        if(NumTimeslots > 0)
        {
            // The 256 cap is one more than the largest byte count, so it never truncates. A count
            // of 3 allocates three slots and runs three item decodes.
            List<IeHsPdschTimeslotMeasurement> lv = new List<IeHsPdschTimeslotMeasurement>(Math.Min((int)NumTimeslots, 256));
            for(int loopIdx = 0;((loopIdx < 256) && loopIdx < NumTimeslots);loopIdx += 1)
            {
                IeHsPdschTimeslotMeasurement localVar;
                localVar = new IeHsPdschTimeslotMeasurement();
                localVar.Decode(frame, cursor, context);
                lv.Add(localVar);
            }
            OptionalTimeslots = new ReadOnlyCollection<IeHsPdschTimeslotMeasurement>(lv);
        }
    }
}

}
