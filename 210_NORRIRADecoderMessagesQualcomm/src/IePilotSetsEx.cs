#region Using Directives
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
#endregion
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePilotSetsEx
    {
        #region Properties

        // The PN sequence offset, in units of PN chips.
        public UInt16 PILOT_PN
        {
            get { return m_PILOT_PN; }
            internal set { m_PILOT_PN = value; }
        }
        private UInt16 m_PILOT_PN;

        // Gets and sets PILOT_STRENGTH
        public UInt16 PILOT_STRENGTH
        {
            get { return m_PILOT_STRENGTH; }
            internal set { m_PILOT_STRENGTH = value; }
        }
        private UInt16 m_PILOT_STRENGTH;

        #endregion Properties


        #region Methods

        // Decoding IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PILOT_PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PILOT_STRENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
