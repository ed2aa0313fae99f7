/*
 * Builds a user-defined common control request from the current persistent settings set and sends
 * it to the UE over the TVP channel. Send reads up to six IE number/data pairs from
 * CurrentSettingsSet and turns each data string into bytes with GetBytes. SendCommonControl
 * instead takes the callback id, test code number and IEs straight from the caller. GetBytes
 * serves both paths: its ArgumentException is caught per IE in Send but passes out of
 * SendCommonControl. The two constants only name the user control that the ICommonControl members
 * report.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Permissions;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.EMP;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Send user defined Common control addition
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [CategoryGridCategory("GeneralCommonControlAdditionName", typeof(Resources))]
    public class GeneralCommonControlAddition : TvpPersistentAdditionBase<GeneralCommonControlSettings>, ICommonControl
    {
        // Written from its caller (the product adds it to the TVP channel); guess: with settings of its own.
        internal GeneralCommonControlAddition(TVPChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer)
            : base(channel, synchronizer, new GeneralCommonControlSettings())
        {
        }

        #region Fields (2)

        /// <summary>
        /// Assembly and full type name of the user control, returned unchanged by
        /// UserControlAssemblyName and UserControlTypeName.
        /// </summary>
        private const string ControlAssembly = "NORRIRA.Windows.Presentation.EMP";
        private const string ControlTypeName = "NORRIRA.Windows.Presentation.EMP.GeneralCommonControl";

        #endregion Fields

        #region Properties (3)


        #region ICommonControl Members

        public string UserControlAssemblyName
        {
            get { return ControlAssembly; }
        }

        /// <summary>
        /// Gets the name of the user control
        /// </summary>
        public string UserControlTypeName
        {
            get { return ControlTypeName; }
        }

        #endregion

        public GeneralCommonControlSettings CurrentSettingsSet
        {
            get
            {
                // Settings is cast to PersistentSettingsSet to reach whichever set is current; the
                // as-cast yields null when that set is not a GeneralCommonControlSettings.
                return ((PersistentSettingsSet)Settings).CurrentSettingsSet as GeneralCommonControlSettings;
            }
        }

        #endregion Properties

        #region ICommonControl Members
        /// <summary>
        /// Sends this instance.
        /// </summary>
        /// <returns></returns>
        public CommonControl Send()
        {
            // Stays null when IsOkToSendData is false; otherwise it holds whatever
            // SendCommonControlToUe writes to its out parameter, and the bool that call returns is
            // not used.
            CommonControl responseMessage = null;

            if (TvpChannel.IsOkToSendData)
            {
                //create common control request
                CommonControl170 commonControlRequest = new CommonControl170(CurrentSettingsSet.OperationType, CurrentSettingsSet.BlockId, CurrentSettingsSet.FunctionId);
                byte[] bytes;
                // NumberOfIe acts as a count of slots filled in order. With NumberOfIe = 3, the
                // checks > 0, > 1 and > 2 pass, so slots 1 to 3 are added and 4 to 6 are ignored.
                // A value of 6 or more sends all six, and 0 or less sends the request with no IE.
                // A slot whose data fails to parse is logged and left out, while later slots are
                // still tried.
                if (CurrentSettingsSet.NumberOfIe > 0)
                {
                    try
                    {
                        // The IE length is the parsed byte count: data "0x01 2 0x0A" gives bytes
                        // {1, 2, 10} and length 3, and a blank data string gives an IE of length
                        // 0.
                        bytes = GetBytes(CurrentSettingsSet.IeData1);
                        commonControlRequest.AddIE(new CommonControlIE(CurrentSettingsSet.IeNumber1, bytes, (byte)bytes.Length));
                    }
                    catch (ArgumentException exception1)
                    {
                        // Only ArgumentException is caught, which is the type GetBytes raises for
                        // a token that is not a byte; the full exception text goes to the trace.
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Invalid data provided for {0}", exception1.ToString());
                    }
                }
                if (CurrentSettingsSet.NumberOfIe > 1)
                {
                    try
                    {
                        bytes = GetBytes(CurrentSettingsSet.IeData2);
                        commonControlRequest.AddIE(new CommonControlIE(CurrentSettingsSet.IeNumber2, bytes, (byte)bytes.Length));
                    }
                    catch (ArgumentException exception1)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Invalid data provided for {0}", exception1.ToString());
                    }
                }
                if (CurrentSettingsSet.NumberOfIe > 2)
                {
                    try
                    {
                        bytes = GetBytes(CurrentSettingsSet.IeData3);
                        commonControlRequest.AddIE(new CommonControlIE(CurrentSettingsSet.IeNumber3, bytes, (byte)bytes.Length));
                    }
                    catch (ArgumentException exception1)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Invalid data provided for {0}", exception1.ToString());
                    }
                }
                if (CurrentSettingsSet.NumberOfIe > 3)
                {
                    try
                    {
                        bytes = GetBytes(CurrentSettingsSet.IeData4);
                        commonControlRequest.AddIE(new CommonControlIE(CurrentSettingsSet.IeNumber4, bytes, (byte)bytes.Length));
                    }
                    catch (ArgumentException exception1)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Invalid data provided for {0}", exception1.ToString());
                    }
                }
                if (CurrentSettingsSet.NumberOfIe > 4)
                {
                    try
                    {
                        bytes = GetBytes(CurrentSettingsSet.IeData5);
                        commonControlRequest.AddIE(new CommonControlIE(CurrentSettingsSet.IeNumber5, bytes, (byte)bytes.Length));
                    }
                    catch (ArgumentException exception1)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Invalid data provided for {0}", exception1.ToString());
                    }
                }
                // No slot after the sixth is read, whatever NumberOfIe holds.
                if (CurrentSettingsSet.NumberOfIe > 5)
                {
                    try
                    {
                        bytes = GetBytes(CurrentSettingsSet.IeData6);
                        commonControlRequest.AddIE(new CommonControlIE(CurrentSettingsSet.IeNumber6, bytes, (byte)bytes.Length));
                    }
                    catch (ArgumentException exception1)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Invalid data provided for {0}", exception1.ToString());
                    }
                }

                //send message to MT
                SendCommonControlToUe(commonControlRequest, out responseMessage);
            }
            return responseMessage;
        }

        /// <summary>
        /// Sends the common control.
        /// </summary>
        /// <param name="callbackId">The callback id.</param>
        /// <param name="testCodeNumber">The test code number.</param>
        /// <param name="ieData">The ie data.</param>
        /// <returns>The result of sending the common control.</returns>
        public bool SendCommonControl(byte callbackId, ushort testCodeNumber, IDictionary<int, string> ieData)
        {
            // Unlike Send, this path takes its header and IEs from the caller and does not check
            // IsOkToSendData here.
            CommonControl commonControl = new CommonControl((CallbackId)callbackId, testCodeNumber);
            // IEs are added in the dictionary's enumeration order. Each key becomes the IE number,
            // narrowed to a byte by the cast, and each value is parsed by GetBytes. A parse
            // failure throws ArgumentException out of this method before anything is sent.
            foreach (KeyValuePair<int, string> pair in ieData)
            {
                byte[] bytes = GetBytes(pair.Value);
                commonControl.AddIE(new CommonControlIE((byte)pair.Key, bytes, (byte)bytes.Length));
            }

            // Returns the bool from SendCommonControlToUe directly; no response message is
            // requested on this path.
            return SendCommonControlToUe(commonControl);
        }

        #endregion

        #region Protected Methods (1)

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        { }

        #endregion Protected Methods

        #region Private Methods (1)

        /// <summary>
        /// Turns a space-separated list of byte values into a byte array. A token starting with the
        /// exact, case-sensitive prefix "0x" is read as hex after the prefix; any other token is
        /// read as a decimal integer, both with the invariant culture. For example, "0x1F 31 0x0"
        /// gives {31, 31, 0}, while "0X1F" takes the decimal branch and fails.
        /// </summary>
        private static byte[] GetBytes(string numberString)
        {
            var byteList = new List<byte>();
            // RemoveEmptyEntries makes repeated spaces harmless, so "1  2" yields two tokens. Only
            // the space character splits, so a tab or comma stays inside a token and makes it
            // fail.
            var result = numberString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            const string HexPrefix = "0x";
            byte data;

            foreach (var num in result)
            {
                try
                {
                    if (num.StartsWith(HexPrefix, StringComparison.Ordinal))
                    {
                        // A bare "0x" leaves an empty string to parse, which fails with
                        // FormatException.
                        data = byte.Parse(num.Substring(HexPrefix.Length), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Values outside 0 to 255, such as "256" or "-1", raise OverflowException.
                        data = byte.Parse(num, NumberStyles.Integer, CultureInfo.InvariantCulture);
                    }

                    byteList.Add(data);
                }
                catch (ArgumentNullException ex)
                {
                    // Every parse failure is rewrapped as an ArgumentException carrying the
                    // resource message and the original exception, so callers catch just that one
                    // type. The first bad token ends the whole call with no partial result.
                    throw new ArgumentException(Resources.Message_InvalidInteger, ex);
                }
                catch (FormatException ex)
                {
                    throw new ArgumentException(Resources.Message_InvalidInteger, ex);
                }
                catch (OverflowException ex)
                {
                    throw new ArgumentException(Resources.Message_InvalidInteger, ex);
                }
                catch (ArgumentException ex)
                {
                    throw new ArgumentException(Resources.Message_InvalidInteger, ex);
                }
            }
            return byteList.ToArray();
        }

        #endregion Private Methods
    }
}
