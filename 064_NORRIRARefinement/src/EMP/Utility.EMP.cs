using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.InformationElement.Hspa;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Contains helper methods for refinemnet.
    /// </summary>
    internal static class EmpUtility
    {
        /// <summary>
        /// ConvertCxValue
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static short ConvertCxValue( sbyte c )
        {
            // -128 is the sbyte minimum and maps to short.MinValue. Every other value widens
            // unchanged, so -75 stays -75.
            return ( c == -128 ) ? short.MinValue : c;
        }

        /// <summary>
        /// converts signal strength.
        /// </summary>
        /// <param name="level"> Signal strength level. </param>
        /// <returns> Converted singal strength. </returns>
        internal static GsmSignalStrength ConvertSignalStrength( IeSignalStrengthValue8Bit level )
        {
            // A missing level, or any level of zero or above, gives InvalidValue. Only negative
            // levels become dBm values, so -85 gives -85 dBm.
            if ( level == null || level.SignalStrength >= 0 )
            {
                return GsmSignalStrength.InvalidValue;
            }
            return new GsmSignalStrength( (short)level.SignalStrength, NORRIRA.DataModel.Unit.Dbm );
        }

        /// <summary>
        /// Calculate Tvp Bit timestampe to second.
        /// </summary>
        /// <param name="timestamp"> Raw timestamp. </param>
        /// <returns> second unit. </returns>
        internal static double GuessTvpBitrateTime( uint timestamp )
        {
            // Raw values of 270 or less are multiplied by 4 before dividing by 1000, so 250 gives
            // 1.0 s. From 271 up the value is divided directly, so 271 gives 0.271 s.
            if ( timestamp <= 270 )
            {
                timestamp *= 4;
            }
            return timestamp / 1000.0d;
        }

        /// <summary>
        /// Runs the action only when the decoded message holds a GAS scan mode whose scanMode is
        /// not zero. If any optional level is missing, it returns without acting.
        /// </summary>
        internal static void CommonOnTvpInternalCommonControlReportReqStartScan( TvpInternalCommonControlReportReq msg, System.Action action )
        {
            if ( msg.TryDecodeMessage() == false ||
                msg.OptionalNORRIRA_CC == null || msg.OptionalNORRIRA_CC.OptionalgasControl == null )
            {
                return;
            }

            IeInternalCommonControl_GAS ie_ctrl_gas = msg.OptionalNORRIRA_CC.OptionalgasControl;
            if ( ie_ctrl_gas.OptionalGasScanModeCtrl == null )
            {
                return;
            }

            IeGasScanModeCtrl ie_gasScanCtrl = ie_ctrl_gas.OptionalGasScanModeCtrl;
            if ( ie_gasScanCtrl.Optionalmode == null )
            {
                return;
            }

            if ( ie_gasScanCtrl.Optionalmode.scanMode != 0 )
            {
                action();
            }

        }

        /// <summary>
        /// This is the counterpart of the start check and acts only when scanMode is zero. Because
        /// both need every optional level, a message without a mode triggers neither.
        /// </summary>
        internal static void CommonOnTvpInternalCommonControlReportReqStopScan( TvpInternalCommonControlReportReq msg, System.Action action )
        {
            if ( msg.TryDecodeMessage() == false )
            {
                return;
            }

            if ( msg.OptionalNORRIRA_CC == null ||
                msg.OptionalNORRIRA_CC.OptionalgasControl == null )
            {
                return;
            }

            IeInternalCommonControl_GAS ie_ctrl_gas = msg.OptionalNORRIRA_CC.OptionalgasControl;

            if ( ie_ctrl_gas.OptionalGasScanModeCtrl == null )
            {
                return;
            }


            IeGasScanModeCtrl ie_gasScanCtrl = ie_ctrl_gas.OptionalGasScanModeCtrl;
            if ( ie_gasScanCtrl.Optionalmode == null )
            {
                return;
            }

            if ( ie_gasScanCtrl.Optionalmode.scanMode == 0 )
            {
                action();
            }
        }

        /// <summary>
        /// AmrNb code mode to Amr codec value converter
        /// </summary>
        internal static class AmrNbCodecModeToAmrCodecValue
        {
            /// <summary>
            /// Data to map AmrNb codec mode to Amr Codec value
            /// </summary>
            private static readonly Dictionary<TvpAmrCodecMode, AmrCodecValue> table =
                new Dictionary<TvpAmrCodecMode, AmrCodecValue>
                {
                    { TvpAmrCodecMode.Item475, AmrCodecValue.Item0475 },
                    { TvpAmrCodecMode.Item515, AmrCodecValue.Item0515 },
                    { TvpAmrCodecMode.Item590, AmrCodecValue.Item0590 },
                    { TvpAmrCodecMode.Item670, AmrCodecValue.Item0670 },
                    { TvpAmrCodecMode.Item740, AmrCodecValue.Item0740 },
                    { TvpAmrCodecMode.Item795, AmrCodecValue.Item0795 },
                    { TvpAmrCodecMode.Item1020, AmrCodecValue.Item1020 },
                    { TvpAmrCodecMode.Item1220, AmrCodecValue.Item1220 }
                };

            /// <summary>
            /// Look up the mapping
            /// </summary>
            /// <param name="key">The TvpAmrCodecMode value to lookup</param>
            /// <returns>AmrCodecValue</returns>
            internal static NORRIRA.Business.AmrCodecValue Lookup( TvpAmrCodecMode key )
            {
                // On a miss, TryGetValue sets result to the enum default, so Invalid is assigned
                // again. Modes that are not in the table give Invalid and throw no exception.
                var result = AmrCodecValue.Invalid;
                if (false == table.TryGetValue(key, out result))
                    result = AmrCodecValue.Invalid;
                return result;
            }
        }
        /// <summary>
        /// AmrWb Code mode to Amr codec value converter
        /// </summary>
        internal static class AmrWbCodecModeToAmrCodecValue
        {
            /// <summary>
            /// Data to map AmrWb codec mode to Amr Codec value
            /// </summary>
            private static readonly Dictionary<byte, AmrCodecValue> table =
                 new Dictionary<byte, AmrCodecValue>
                {
                    { 0, AmrCodecValue.Item0660 },
                    { 1, AmrCodecValue.Item0885 },
                    { 2, AmrCodecValue.Item1265 },
                    { 3, AmrCodecValue.Item1425 },
                    { 4, AmrCodecValue.Item1585 },
                 };

            /// <summary>
            /// Look up the mapping
            /// </summary>
            /// <param name="key">The code mode to lookup</param>
            /// <returns></returns>
            internal static AmrCodecValue Lookup( byte key )
            {
                // Only keys 0 to 4 are mapped. Any other byte, such as 5, gives Invalid.
                var result = AmrCodecValue.Invalid;
                if (false == table.TryGetValue(key, out result))
                    result = AmrCodecValue.Invalid;
                return result;
            }
        }
    }
}
