/*
 * Builds and sends a UAS message control request over the TVP channel from values set through
 * plain properties. The properties hold the IEI, probe id, state, direction and two bitmap
 * strings. Send reads them, starts a Set request for the message control function, and picks its
 * IE by the IEI value. Bitmap strings go through GetBytes, which parses space-separated decimal or
 * "0x" hex byte tokens. The two constants name the user control reported through
 * IUserControlAddition.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Permissions;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.EMP;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Treat message addition, as defined by UAS 
    /// </summary>
    [Serializable]
    [CategoryGridCategory("MessageControlAdditionName", typeof(Resources))]
    [CLSCompliant(false)]
    public class MessageControlAddition : TvpAdditionBase, IUserControlAddition
    {
        #region Fields (2)

        /// <summary>
        /// Returned unchanged by UserControlAssemblyName and UserControlTypeName.
        /// </summary>
        private const string ControlAssembly = "NORRIRA.Windows.Presentation.EMP";
        private const string ControlTypeName = "NORRIRA.Windows.Presentation.EMP.MessageControl";

        /// <summary>
        /// Backing fields with no checks on set; Send reads them only when it builds the request,
        /// so they may be set in any order beforehand. ProbeId, MessageDirection and both bitmaps
        /// matter only for AddDiscard, and State only for SetState.
        /// </summary>
        private UasMessageControlIEI myIei;
        private TvpProbeId myProbeId;
        private UasMessageControlState myState;
        private UasMessageControlDirection messageDirection;
        private string myMaskBitmap;
        private string myValueBitmap;

        #endregion Fields

        #region Properties (7)

        #region IUserControlAddition Members

        /// <summary>
        /// Gets the name of the user control assembly
        /// </summary>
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

        /// <summary>
        /// Gets or sets the IEI.
        /// </summary>
        /// <value>The IEI.</value>
        public UasMessageControlIEI IEI
        {
            get { return myIei; }
            set { myIei = value; }
        }

        /// <summary>
        /// Gets or sets the probe id.
        /// </summary>
        /// <value>The probe id.</value>
        public TvpProbeId ProbeId
        {
            get { return myProbeId; }
            set { myProbeId = value; }
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public UasMessageControlState State
        {
            get { return myState; }
            set { myState = value; }
        }

        /// <summary>
        /// Gets or sets the message direction.
        /// </summary>
        /// <value>The message direction.</value>
        public UasMessageControlDirection MessageDirection
        {
            get { return messageDirection; }
            set { messageDirection = value; }
        }

        /// <summary>
        /// Gets or sets the mask bitmap.
        /// </summary>
        /// <value>The mask bitmap.</value>
        public string MaskBitmap 
        { 
            get { return myMaskBitmap; }
            set { myMaskBitmap = value; }
        }

        /// <summary>
        /// Gets or sets the value bitmap.
        /// </summary>
        /// <value>The value bitmap.</value>
        public string ValueBitmap 
        { 
            get { return myValueBitmap; }
            set { myValueBitmap = value; }
        }

        #endregion Properties

        #region Methods (1)

        #region Public Methods (1)

        /// <summary>
        /// Sends this instance.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        public bool Send(out CommonControl response)
        {
            // Assigned first so the out parameter is null whenever the channel refuses data and
            // false is returned.
            response = null;

            if (TvpChannel.IsOkToSendData)
            {
                // Set is the starting operation; only the GetStatus case changes it, to a Get with
                // no IE.
                var commonControl = new CommonControl170(OperationType.Set, UASFunctionId.MessageControl);
                CommonControlIE commonControlIe = null;

                // IEI values with no case here leave commonControlIe null, so the request goes out
                // as a Set with no IE.
                switch (IEI)
                {
                    case UasMessageControlIEI.GetStatus:
                        commonControl.OperationType = OperationType.Get;
                        break;
                    case UasMessageControlIEI.SetState:
                        // SetState uses the single-byte IE constructor with the State value as its
                        // data.
                        commonControlIe = new CommonControlIE((byte)this.IEI, (byte)this.State);
                        break;
                    case UasMessageControlIEI.AddDiscard:
                        // The data layout is the probe id byte, the direction byte, then the mask
                        // bytes and the value bytes. For example, probe id 2, direction 1,
                        // MaskBitmap "0xFF 0x0F" and ValueBitmap "0x12 0x04" give {2, 1, 255, 15,
                        // 18, 4} with length 6. The two bitmaps' lengths are not compared, and a
                        // bad token throws ArgumentException out of Send.
                        List<byte> dataIe = new List<byte>();
                        dataIe.Add((byte)ProbeId);
                        dataIe.Add((byte)MessageDirection);
                        dataIe.AddRange(GetBytes(MaskBitmap));
                        dataIe.AddRange(GetBytes(ValueBitmap));
                        commonControlIe = new CommonControlIE((byte)this.IEI, dataIe.ToArray(), (byte)dataIe.Count);
                        break;
                    case UasMessageControlIEI.DefaultSettings:
                        // DefaultSettings sends its IEI with a single data byte of zero.
                        commonControlIe = new CommonControlIE((byte)this.IEI, 0x00);
                        break;
                }

                if (commonControlIe != null)
                {
                    commonControl.AddIE(commonControlIe);
                }

                // Passes on both the bool and the response that SendCommonControlToUe gives.
                return SendCommonControlToUe(commonControl, out response);
            }
            return false;
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        { }

        #endregion Public Methods

        #region Internal Constructors (1)

        /// <summary>
        /// The base takes no settings object here, so all input comes from the properties.
        /// </summary>
        internal MessageControlAddition(TVPChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
        }

        #endregion Internal Constructors

        #region Private Methods (1)

        /// <summary>
        /// Follows the same token rules as the general addition's parser: split on spaces, empty
        /// entries dropped, exact "0x" prefix read as hex, anything else as decimal, invariant
        /// culture. It returns a List so Send can AddRange it directly; "0xA0 5" gives {160, 5}.
        /// </summary>
        private static List<byte> GetBytes(string numberString)
        {
            const string HexPrefix = "0x";
            var byteList = new List<byte>();
            var items = numberString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte data;
            foreach (var item in items)
            {
                try
                {
                    if (item.StartsWith(HexPrefix, StringComparison.Ordinal))
                    {
                        data = byte.Parse(item.Substring(HexPrefix.Length), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        data = byte.Parse(item, NumberStyles.Integer, CultureInfo.InvariantCulture);
                    }

                    byteList.Add(data);
                }
                catch (ArgumentNullException ex)
                {
                    // Any failure, including a value over 255, is rethrown as ArgumentException
                    // with the resource message and the cause attached. The first bad token stops
                    // parsing.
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
            return byteList;
        }

        #endregion Private Methods

        #endregion Methods
    }
}
