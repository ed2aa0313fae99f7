using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeMulticarrierCandidateSetPilotData
    {
        public ushort PnOffset { get; internal set; }
        public IeQualcommPowerValue_lin_x512 pilotEnergy { get; internal set; }
        public IeQualcommPowerValue_lin_x512 OfsConditionEnergy { get; internal set; }
        public byte PilotGroupId { get; internal set; }
        public IeQualcommCdmaChannelWithBand CandidateChannel { get; internal set; }
        public byte DropTimerExpired { get; internal set; }
        public byte DropTimerActive { get; internal set; }
        public ushort SearchWindowCenter_x8 { get; internal set; }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            PnOffset = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            {
                var energy = new IeQualcommPowerValue_lin_x512();
                energy.Decode( frame, cursor, context );
                pilotEnergy = energy;
            }
            {
                var ofsEnergy = new IeQualcommPowerValue_lin_x512();
                ofsEnergy.Decode( frame, cursor, context );
                OfsConditionEnergy = ofsEnergy;
            }
            PilotGroupId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            {
                var channel = new IeQualcommCdmaChannelWithBand();
                channel.Decode( frame, cursor, context );
                CandidateChannel = channel;
            }
            DropTimerExpired = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            DropTimerActive = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            cursor.Move( 6 );
            SearchWindowCenter_x8 = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
        }
    }
}
