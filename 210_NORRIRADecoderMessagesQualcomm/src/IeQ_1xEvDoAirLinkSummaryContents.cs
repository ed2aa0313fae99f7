using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeQ_1xEvDoAirLinkSummaryContents
    {
        ReadOnlyCollection<IeQualcommPowerValue_lin_x512> m_sinrBufferForBestASP;
        public IeQualcommDrcBuffer DrcBuffer { get; internal set; }
        public ReadOnlyCollection<IeQualcommPowerValue_lin_x512> SinrBufferForBestASP { get { if ( m_sinrBufferForBestASP == null ) m_sinrBufferForBestASP = new ReadOnlyCollection<IeQualcommPowerValue_lin_x512>( new List<IeQualcommPowerValue_lin_x512>() ); return ( m_sinrBufferForBestASP ); } internal set { m_sinrBufferForBestASP = value; } }
        public byte PacketReceivedFlag { get; internal set; }
        public byte PaState { get; internal set; }
        public byte BestPredictedAspIndex { get; internal set; }
        ReadOnlyCollection<IeQualcommPowerValue_lin_x512> m_activeSetPilotSINR;
        public ReadOnlyCollection<IeQualcommPowerValue_lin_x512> ActiveSetPilotSINR { get { if ( m_activeSetPilotSINR == null ) m_activeSetPilotSINR = new ReadOnlyCollection<IeQualcommPowerValue_lin_x512>( new List<IeQualcommPowerValue_lin_x512>() ); return ( m_activeSetPilotSINR ); } internal set { m_activeSetPilotSINR = value; } }
        ReadOnlyCollection<ushort> m_activeSetPilots;
        public ReadOnlyCollection<ushort> ActiveSetPilots { get { if ( m_activeSetPilots == null ) m_activeSetPilots = new ReadOnlyCollection<ushort>( new List<ushort>() ); return ( m_activeSetPilots ); } internal set { m_activeSetPilots = value; } }
        ReadOnlyCollection<short> m_activeSetPilotRPC;
        public ReadOnlyCollection<short> ActiveSetPilotRPC { get { if ( m_activeSetPilotRPC == null ) m_activeSetPilotRPC = new ReadOnlyCollection<short>( new List<short>() ); return ( m_activeSetPilotRPC ); } internal set { m_activeSetPilotRPC = value; } }
        public ushort PER_Inst_x16384 { get; internal set; }
        public ushort PER_Sequence { get; internal set; }
        public ushort HSTR { get; internal set; }
        ReadOnlyCollection<byte> m_rpcCellIndex;
        public ReadOnlyCollection<byte> RpcCellIndex { get { if ( m_rpcCellIndex == null ) m_rpcCellIndex = new ReadOnlyCollection<byte>( new List<byte>() ); return ( m_rpcCellIndex ); } internal set { m_rpcCellIndex = value; } }
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            {
                var drcBuffer = new IeQualcommDrcBuffer();
                drcBuffer.Decode( frame, cursor, context );
                DrcBuffer = drcBuffer;
            }
            {
                var sinrBuffer = new List<IeQualcommPowerValue_lin_x512>( 16 );
                for ( int i = 0;
                      i < 16;
                      i++ )
                {
                    var sinr = new IeQualcommPowerValue_lin_x512();
                    sinr.Decode( frame, cursor, context );
                    sinrBuffer.Add( sinr );
                }
                SinrBufferForBestASP = new ReadOnlyCollection<IeQualcommPowerValue_lin_x512>( sinrBuffer );
            }
            PacketReceivedFlag = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            PaState = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            cursor.Move( 2 );
            BestPredictedAspIndex = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 );
            {
                var pilotSinrList = new List<IeQualcommPowerValue_lin_x512>( 6 );
                for ( int i = 0;
                      i < 6;
                      i++ )
                {
                    var pilotSinr = new IeQualcommPowerValue_lin_x512();
                    pilotSinr.Decode( frame, cursor, context );
                    pilotSinrList.Add( pilotSinr );
                }
                ActiveSetPilotSINR = new ReadOnlyCollection<IeQualcommPowerValue_lin_x512>( pilotSinrList );
            }
            {
                var pilots = new List<ushort>( 6 );
                for ( int i = 0;
                      i < 6;
                      i++ )
                {
                    pilots.Add( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
                }
                ActiveSetPilots = new ReadOnlyCollection<ushort>( pilots );
            }
            {
                var pilotRpc = new List<short>( 6 );
                for ( int i = 0;
                      i < 6;
                      i++ )
                {
                    pilotRpc.Add( DataBitConverter.ToInt16LittleEndian( frame.Data, cursor ) );
                }
                ActiveSetPilotRPC = new ReadOnlyCollection<short>( pilotRpc );
            }
            PER_Inst_x16384 = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            PER_Sequence = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            HSTR = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            {
                var cellIndexes = new List<byte>( 6 );
                for ( int i = 0;
                      i < 6;
                      i++ )
                {
                    cellIndexes.Add( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
                }
                RpcCellIndex = new ReadOnlyCollection<byte>( cellIndexes );
            }
        }
    }
}
