using System;
using System.Threading;
using System.ComponentModel;
using System.Runtime.Serialization;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Actions;
using System.Collections;
using System.Configuration;
using System.Security;
using System.Security.Permissions;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
	/// <summary>
	/// Serializable abstract base class that handles saving settings of common control.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	[CLSCompliant(false)]
	abstract public class CommonControlSettingsBase : PersistentSettingsBase, IDisposable
	{
		// Written from its caller (the audio profile settings): the settings of a multimedia function, as the other blocks'.
		protected CommonControlSettingsBase(MultimediaFunctionId functionId, string instanceIdentity) : base(instanceIdentity)
		{
		    m_sendEvent = new ManualResetEvent(false);
		    m_functionIdItem = functionId;
		    m_blockIdItem = CCBlockId.Multimedia;
		}

		ManualResetEvent m_sendEvent;

        #region CommonControlSettingsBase Constructors

		/// <summary>
		/// Deserializes common control.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo">SerializationInfo</see> to read data from.</param>
		/// <param name="context"><see cref="StreamingContext"/> for serialized object.</param>
		protected CommonControlSettingsBase(SerializationInfo info,
											StreamingContext context) : base(info, context)
		{
            m_sendEvent = new ManualResetEvent(false);
            m_functionIdItem = UndefinedId.Undefined;

            if(IsCrossDomainSerialize(context))
            {
                if(info != null)
                {
				    object functionIdItem           = info.GetValue("m_functionIdItem", typeof(Enum));
				    object blockIdItem              = info.GetValue("m_blockIdItem", typeof(CCBlockId));

				    if(functionIdItem != null)
                    {
					    m_functionIdItem            = (Enum) functionIdItem;
                    }
				    if(blockIdItem != null)
                    {
					    m_blockIdItem               = (CCBlockId) blockIdItem;
                    }
                }
                else
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

		/// <summary>
		/// Constructor for Common Control supporting CAS Functions.
		/// </summary>
		/// <param name="functionId"><see cref="CASFunctionId"/> to instantiate.</param>
		/// <param name="instanceIdentity">Instance identity of settings.</param>
        protected CommonControlSettingsBase(CASFunctionId functionId, string instanceIdentity) : base(instanceIdentity)
        {
            m_sendEvent = new ManualResetEvent(false);
            m_functionIdItem = UndefinedId.Undefined;

            m_functionIdItem                    = functionId;
            m_blockIdItem                       = CCBlockId.CAS;
        }

		/// <summary>
		/// Constructor for Common Control supporting GAS Functions.
		/// </summary>
		/// <param name="functionId"><see cref="GASFunctionId"/> to instantiate.</param>
		/// <param name="instanceIdentity">Instance identity of settings.</param>
        protected CommonControlSettingsBase(GASFunctionId functionId, string instanceIdentity) : base(instanceIdentity)
        {
            m_sendEvent = new ManualResetEvent(false);
            m_functionIdItem = UndefinedId.Undefined;

            m_functionIdItem                    = functionId;
            m_blockIdItem                       = CCBlockId.GAS;
        }
        
		/// <summary>
		/// Constructor for Common Control supporting WAS Functions.
		/// </summary>
		/// <param name="functionId"><see cref="WASFunctionId"/> to instantiate.</param>
		/// <param name="instanceIdentity">Instance identity of settings.</param>
        protected CommonControlSettingsBase(WASFunctionId functionId, string instanceIdentity) : base(instanceIdentity)
        {
            m_sendEvent = new ManualResetEvent(false);
            m_functionIdItem = UndefinedId.Undefined;

            m_functionIdItem                    = functionId;
            m_blockIdItem                       = CCBlockId.WAS;
        }

		/// <summary>
		/// Constructor for Common Control supporting Internal Functions.
		/// </summary>
		/// <param name="functionId"><see cref="InternalFunctionId"/> to instantiate.</param>
		/// <param name="instanceIdentity">Instance identity of settings.</param>
        protected CommonControlSettingsBase(InternalFunctionId functionId, string instanceIdentity) : base(instanceIdentity)
        {
            m_sendEvent = new ManualResetEvent(false);
            m_functionIdItem = UndefinedId.Undefined;

            m_functionIdItem                    = functionId;
            m_blockIdItem                       = CCBlockId.NORRIRAControlInternal;
        }
        
		/// <summary>
		/// Constructor for Common Control supporting UAS Functions.
		/// </summary>
		/// <param name="functionId"><see cref="UASFunctionId"/> to instantiate.</param>
		/// <param name="instanceIdentity">Instance identity of settings.</param>
        protected CommonControlSettingsBase(UASFunctionId functionId, string instanceIdentity) : base(instanceIdentity)
        {
            m_sendEvent = new ManualResetEvent(false);
            m_functionIdItem = UndefinedId.Undefined;

            m_functionIdItem                    = functionId;
            m_blockIdItem                       = CCBlockId.UASOther;
        }
        
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Implementation of IDisposble.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns a <see cref="String">string</see> that represents the current <see cref="Object">object</see>.
        /// </summary>
        /// <returns>A <see cref="String">string</see> that represents the current object.</returns>
        public override String ToString()
        {
            return String.Empty;
        }

        /// <summary>
        /// Virtual dispose method.
        /// </summary>
        /// <param name="disposing">True when called from <see cref="Dispose()"/>.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        if (m_sendEvent != null)
                        {
                            m_sendEvent.Dispose();
                            m_sendEvent = null;
                        }
                        m_functionIdItem = null;
                    }
                }
                finally
                {
                    Disposed = true;
                }
            }
        }
        #endregion

        #region Protected properties.

		/// <summary>
		/// Get/Set if Disposed.
		/// </summary>
		protected bool Disposed
		{
			get
			{
				return m_disposed;
			}
			set
			{
				m_disposed = value;
			}
		}
        bool m_disposed;
        #endregion

        #region Properties.

        CCBlockId m_blockIdItem;
		/// <summary>
		/// Gets the FunctionId as flags.
		/// </summary>
		[Browsable(false)]
        public Enum FunctionId
        {
            get
            {
                return m_functionIdItem;
            }
        }
        private Enum m_functionIdItem;


        #endregion

        #region Common Control overrides

        /// <summary>
        /// Overriden to prepare Common Control for serialization.
        /// </summary>
        /// <param name="info">Serialization data</param>
		/// <param name="context"><see cref="StreamingContext"/> for serialized object.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(IsCrossDomainSerialize(context))
            {
                info.AddValue("m_functionIdItem", m_functionIdItem);
                info.AddValue("m_blockIdItem", m_blockIdItem);
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Overridden to get notifications.
        /// </summary>
        protected override void OnReset()
        {
            DefaultOrModified = DefaultSetting.AllDefault;
            base.OnReset();
        }

        /// <summary>
        /// Helper method to check if a collection is changed.
        /// </summary>
        /// <param name="currentCollection">Current collection</param>
        /// <param name="oldCollection">Needed to do equality check</param>
        /// <returns>True if collection has changed.</returns>
        protected static bool ListHasChanged(IList currentCollection, IList oldCollection)
        {
            if (currentCollection == oldCollection)
            {
                return false;
            }

            if (currentCollection == null || oldCollection == null)
            {
                // One collection is empty and the other collection is
                // non empty, since the collections are not the same
                // object they must have changed.
                return true;
            }

            if (currentCollection.Count != oldCollection.Count)
            {
                // Collections have different number of elements
                return true;
            }

            foreach (object item in currentCollection)
            {
                if (!oldCollection.Contains(item))
                {
                    // current collection has elements not in old collection
                    return true;
                }
            }

            // Collections must be the same
            return false;
        }
        #endregion

        /// <summary>
        /// Update values from <see cref="CommonControl"/>.
        /// </summary>
        /// <param name="cc">Used to update settings values.</param>
        /// <returns>True if values were updated.</returns>
        public abstract bool UpdatePropertyWithValuesFromUe(CommonControl cc);

        /// <summary>
        /// Method returning the Common Control that sets the values in the UE.
        /// </summary>
        /// <param name="mivotoPlatformVersion">MIVOTO Platform version of current connected UE.</param>
        /// <returns>Built up <see cref="CommonControl"/></returns>
        public abstract CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion);

        /// <summary>
        /// Checking settings equality.
        /// </summary>
        /// <param name="cc">CommonControl for the other set.</param>
        /// <returns>True if equal.</returns>
        public abstract bool IsEqualBrowsableValues(CommonControl cc);

        public abstract DefaultSetting DefaultOrModified { get; set; }

        /// <summary>
        /// Method returning the Common Control that gets the values from the UE.
        /// </summary>
        /// <param name="mivotoPlatformVersion">MIVOTO Platform version of current connected UE.</param>
        /// <returns>Built up <see cref="CommonControl"/></returns>
        public virtual CommonControl GetCommonControlFromUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            return GetCommonControl(OperationType.Get);
        }

        /// <summary>
        /// Gets the attributes of the properties.
        /// </summary>
        /// <returns>The attributes, or null if there are none.</returns>
        public virtual Attribute[] GetPropertyAttributes()
        {
            return null;
        }

        /// <summary>
        /// Method returns if default settings are required to be sent before new setting is sent.
        /// </summary>
        protected virtual bool IsDefaultRequiredBeforeSet
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Set all values to the UE. Method will check for equal settings.
        /// </summary>
        /// <param name="channel">Connected TVP Channel.</param>
        /// <returns>True if set succeeded.</returns>
        internal bool SetValuesToUE(TVPChannel channel)
        {
            return SetValuesToUE(channel, false);
        }

        /// <summary>
        /// Set all values to the UE.
        /// </summary>
        /// <param name="channel">Connected TVP Channel.</param>
        /// <param name="ignoreCurrentStateInUE">Indicator if get should be done to check for equal settings.</param>
        /// <returns>True if set succeeded.</returns>
        internal bool SetValuesToUE(TVPChannel channel, bool ignoreCurrentStateInUE)
        {
            bool result = false;
            bool actionTimeout = true;

            if (!channel.IsOkToSendData)
            {
                return result;
            }

            m_sendEvent.Reset();
            MivotoPlatformVersion mivotoPlatformVersion = channel.MivotoSettings.EmpPlatformVersion;

            if (!ignoreCurrentStateInUE)
            {
                // Check if current state in UE is different from the current settings
                // If not we don't send it
                TvpActionExecuteTestCode getSettingsFromUeAction = 
                    new TvpActionExecuteTestCode(channel, GetCommonControlFromUeItem(mivotoPlatformVersion));
                getSettingsFromUeAction.ActionHasExecuted += new ExecutedEventHandler(action_ActionHasExecuted);
                channel.AddAction(getSettingsFromUeAction);

                actionTimeout = m_sendEvent.WaitOne((int)getSettingsFromUeAction.Timeout, false);

                getSettingsFromUeAction.ActionHasExecuted -= new ExecutedEventHandler(action_ActionHasExecuted);
                if (actionTimeout)
                {
                    if (getSettingsFromUeAction.State == TvpAction.ActionState.Ok)
                    {
                        TvpCommandExecuteTestCodeAck getAck = getSettingsFromUeAction.ResultAck as TvpCommandExecuteTestCodeAck;
                        if (null != getAck)
                        {
                            CommonControl ccUe = new CommonControl((CallbackId)getAck.CallbackId, getAck.TestCodeNumber);
                            ccUe.ArgumentsFromBytes(getAck.OutArgs);

                            if (!IsEqualBrowsableValues(ccUe))
                            {
                                // THe current state in UE is differert from what we want to set.
                                // So force to set it.
                                ignoreCurrentStateInUE = true;
                            }
                        }
                    }
                }
            }

            if (ignoreCurrentStateInUE)
            {
                // Now actually set the settings to the UE
                
                m_sendEvent.Reset();

                if (IsDefaultRequiredBeforeSet)
                {
                    // 1. first send default setting
                    CommonControl defCC = GetCommonControl(OperationType.Set);
                    defCC.AddIE(new CommonControlIE((byte)240, (byte)1));
                    TvpActionExecuteTestCode setDefValuesActionUE = new TvpActionExecuteTestCode(channel, defCC);
                    setDefValuesActionUE.ActionHasExecuted += new ExecutedEventHandler(action_ActionHasExecuted);
                    channel.AddAction(setDefValuesActionUE);
                    actionTimeout = m_sendEvent.WaitOne((int)setDefValuesActionUE.Timeout, false);

                    setDefValuesActionUE.ActionHasExecuted -= new ExecutedEventHandler(action_ActionHasExecuted);
                    if (!actionTimeout)
                    {
                        return false;
                    }

                    // 2.Now send new setting
                    m_sendEvent.Reset();
                }

                TvpActionExecuteTestCode setValuesActionUE = 
                    new TvpActionExecuteTestCode(channel, GetCommonControlToUeItem(mivotoPlatformVersion));
                setValuesActionUE.ActionHasExecuted += new ExecutedEventHandler(action_ActionHasExecuted);
                channel.AddAction(setValuesActionUE);

                actionTimeout = m_sendEvent.WaitOne((int)setValuesActionUE.Timeout, false);

                setValuesActionUE.ActionHasExecuted -= new ExecutedEventHandler(action_ActionHasExecuted);
                if (actionTimeout)
                {
                    result = setValuesActionUE.State == TvpAction.ActionState.Ok;

                    // Settings are sent, update from UE
                    m_sendEvent.Reset();

                    TvpActionExecuteTestCode getValuesActionUE = new TvpActionExecuteTestCode(channel, GetCommonControlFromUeItem(mivotoPlatformVersion));
                    getValuesActionUE.ActionHasExecuted += new ExecutedEventHandler(action_ActionHasExecuted);
                    channel.AddAction(getValuesActionUE);
                    m_sendEvent.WaitOne((int)getValuesActionUE.Timeout, false);

                    getValuesActionUE.ActionHasExecuted -= new ExecutedEventHandler(action_ActionHasExecuted);
                    if (getValuesActionUE.State == TvpAction.ActionState.Ok)
                    {
                        TvpCommandExecuteTestCodeAck getAckUe = getValuesActionUE.ResultAck as TvpCommandExecuteTestCodeAck;
                        if (null != getAckUe)
                        {
                            CommonControl newSettingsFromUe = new CommonControl((CallbackId)getAckUe.CallbackId, getAckUe.TestCodeNumber);
                            newSettingsFromUe.ArgumentsFromBytes(getAckUe.OutArgs);

                            if (newSettingsFromUe != null)
                            {
                                UpdatePropertyWithValuesFromUe(newSettingsFromUe);
                            }
                        }
                    }
                }
            }

            return result;
        }

        void action_ActionHasExecuted(object sender, TvpActionEventArgs e)
        {
            m_sendEvent.Set();
        }

        /// <summary>
        /// Gets the Common Control from settings.
        /// </summary>
        /// <param name="operationType">OperationType (Set, Del, Test)</param>
        private CommonControl GetCommonControl(OperationType operationType)
        {
            CommonControl cc;

            switch (m_blockIdItem)
            {
                case CCBlockId.CAS:
                    cc = new CommonControl170(operationType, (CASFunctionId)m_functionIdItem);
                    break;
                case CCBlockId.GAS:
                    cc = new CommonControl170(operationType, (GASFunctionId)m_functionIdItem);
                    break;
                case CCBlockId.WAS:
                    cc = new CommonControl170(operationType, (WASFunctionId)m_functionIdItem);
                    break;
                case CCBlockId.Multimedia:
                    cc = new CommonControl170(operationType, (MultimediaFunctionId)m_functionIdItem);
                    break;
                case CCBlockId.UASOther:
                    cc = new CommonControl170(operationType, (UASFunctionId)m_functionIdItem);
                    break;
                case CCBlockId.NORRIRAControlInternal:
                    cc = new CommonControl170(operationType, (InternalFunctionId)m_functionIdItem);
                    break;

                case CCBlockId.BasicSystemServices:
                case CCBlockId.Datacom:
                default:
                    cc = null;
                    break;
            }

            return cc;
        }
    }
}
