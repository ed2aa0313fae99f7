/*
 * Reads the acknowledgement to a get-timestamp command. After the id and sequence number created
 * by the base constructor, it adds a 16-bit result and two one-byte timestamp unit values. All
 * three are read-only properties that cast the stored numbers to enums, so the frame only
 * interprets bytes it is given.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary> 
    /// Represents the frame structure 'TVP_COMMAND_GET_TIMESTAMP_ACK'.
    /// </summary> 
    [Serializable]
    public class TvpCommandGetTimestampAck : TvpCommandAck
    {
        private UShortField m_result;
        private ByteField m_currentUnit;
        private ByteField m_availableUnit;


        public TvpCommandGetTimestampAck(Core.Data frame) : base(frame)
        {
            // Created after the base fields, in the same order in both constructors.
            m_result = new UShortField(this);
            m_currentUnit = new ByteField(this);
            m_availableUnit = new ByteField(this);
        }

        public TvpCommandGetTimestampAck(byte[] frame, int size) : base(frame, size)
        {
            m_result = new UShortField(this);
            m_currentUnit = new ByteField(this);
            m_availableUnit = new ByteField(this);
        }

        public FunctionReturnStatus Result
        {
            get
            {
                // An undefined status number is not rejected; the cast passes it through
                // unchanged.
                return (FunctionReturnStatus)m_result.Value;
            }
        }

        public TvpTimestampFunctionTypes CurrentUnit
        {
            get
            {
                return (TvpTimestampFunctionTypes)m_currentUnit.Value;
            }
        }

        public TvpTimestampFunctionTypes AvailableUnit
        {
            get
            {
                return (TvpTimestampFunctionTypes)m_availableUnit.Value;
            }
        }
    }
}
