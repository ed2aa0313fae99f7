namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeLoggedMeasEUTRAFreqNeighbourInfo contains PDU/IE class representation for the asn.1 Information Element LoggedMeasEUTRAFreqNeighbourInfo.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasEUTRAFreqNeighbourInfo
    {
        public IeEUTRA_PhysicalCellIdentity physicalCellIdentity { get; internal set; }
        public byte rSRP { get; internal set; }
        public byte rSRQ { get; internal set; }

        /// <summary>
        /// This method is used to decode IeLoggedMeasEUTRAFreqNeighbourInfo from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeEUTRA_PhysicalCellIdentity _physicalCellIdentity_ = new IeEUTRA_PhysicalCellIdentity();
            _physicalCellIdentity_.Decode(frame, cursor, context);
            this.physicalCellIdentity = _physicalCellIdentity_;
            this.rSRP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            this.rSRQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
    }
