/*
 * Turns diagnostic-message settings into IPC select and refresh requests sent over a
 * DiagnosticChannel. The static Select* and Refresh* methods read a group's current settings from
 * channel.QuavilorSettings. Each then sends a request for that group, either as an explicit item
 * list or as an AllEnabled or AllDisabled status, stamped with the channel's next IPC sequence
 * number. The instance side works on the stored m_channel: Register attaches saving handlers to
 * the top-level settings and to each message group. Those handlers send only what a save changed,
 * and fall back to the static SelectItems when a whole group must be resent. Edge and HSPA groups
 * are optional, so registration checks IsEdgeHspaSupported and the static methods test those
 * groups for null before using them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp;
using NORRIRA.Equipment.Quavilor.Settings;
using NORRIRA.Equipment.Quavilor.Settings.PropertyItems;
using NORRIRA.Equipment.Quavilor.Settings.Enum;
using SPItem = NORRIRA.Equipment.Quavilor.Settings.PropertyItems.QuavilorPropertyItemBase;

namespace NORRIRA.Equipment.Quavilor
{
    /// <summary>
    /// Handler responsible for managing settings updates.
    /// </summary>
    internal partial class SettingsHandler
    {
        /// <summary>
        /// Channel whose settings are watched and to which every instance-level request is sent.
        /// Register, UnRegister and all saving handlers dereference it, so it must be set before
        /// any of them runs.
        /// </summary>
        private DiagnosticChannel m_channel;

        /// <summary>
        /// Attaches the saving handlers so that each later save of a settings object sends the
        /// matching requests. Calling this twice attaches every handler twice, and each save would
        /// then send its requests twice.
        /// </summary>
        internal void Register()
        {
            m_channel.QuavilorSettings.SettingsSaving += OnQuavilorSettingsSaving;
            m_channel.QuavilorSettings.LteMessagesSettings.SettingsSaving += OnLteMessagesSettingsSaving;
            m_channel.QuavilorSettings.CommonMessagesSettings.SettingsSaving += OnCommonMessagesSettingsSaving;
            m_channel.QuavilorSettings.TcpIpMessagesSettings.SettingsSaving += OnTcpIpMessagesSettingsSaving;
            
            // Edge and HSPA handlers are attached only when the channel supports them, because
            // those settings objects may be null otherwise.
            if (m_channel.IsEdgeHspaSupported)
            {
                m_channel.QuavilorSettings.EdgeMessagesSettings.SettingsSaving += OnEdgeMessagesSettingsSaving;
                m_channel.QuavilorSettings.HspaMessagesSettings.SettingsSaving += OnHspaMessagesSettingsSaving;
            }
        }

        /// <summary>
        /// Mirrors Register. The Edge and HSPA pair is detached under the same IsEdgeHspaSupported
        /// test, so that flag must read as it did at Register for every subscription to be removed.
        /// </summary>
        internal void UnRegister()
        {
            m_channel.QuavilorSettings.SettingsSaving -= OnQuavilorSettingsSaving;
            m_channel.QuavilorSettings.LteMessagesSettings.SettingsSaving -= OnLteMessagesSettingsSaving;
            m_channel.QuavilorSettings.CommonMessagesSettings.SettingsSaving -= OnCommonMessagesSettingsSaving;
            m_channel.QuavilorSettings.TcpIpMessagesSettings.SettingsSaving -= OnTcpIpMessagesSettingsSaving;
            
            if (m_channel.IsEdgeHspaSupported)
            {
                m_channel.QuavilorSettings.EdgeMessagesSettings.SettingsSaving -= OnEdgeMessagesSettingsSaving;
                m_channel.QuavilorSettings.HspaMessagesSettings.SettingsSaving -= OnHspaMessagesSettingsSaving;
            }
        }

        /// <summary>
        /// Sends one CommonItemSelectRequest chosen by the group's MessagesChoice. SelectMessages
        /// sends the item list, AllEnabled sends the AllEnabled status, and any other value is sent
        /// as AllDisabled.
        /// </summary>
        internal static void SelectCommonItems(DiagnosticChannel channel)
        {
            if (channel.QuavilorSettings.CommonMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                // The list receives every CommonPropertyItemBase property whatever its Enabled
                // flag, because AddItem filters only by type; the item objects themselves travel
                // in the request.
                var commonItems = new List<ICommonItem>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.CommonMessagesSettings,
                                (propertyValue) =>
                                {
                                    AddItem<CommonPropertyItemBase, ICommonItem>(commonItems, propertyValue, null);
                                });
                
                channel.SendMessage(new CommonItemSelectRequest(channel.GetNextIpcSeqNo(), commonItems));
                // Returning here keeps the bulk-status request below from also going out, so
                // exactly one request is sent per call.
                return;
            }

            // Only reached when the choice is not SelectMessages; every value other than
            // AllEnabled becomes AllDisabled.
            if (channel.QuavilorSettings.CommonMessagesSettings.MessagesChoice == MessagesChoice.AllEnabled)
                channel.SendMessage(new CommonItemSelectRequest(channel.GetNextIpcSeqNo(),
                    NumberOfItemStatus.AllEnabled));
            else
                channel.SendMessage(new CommonItemSelectRequest(channel.GetNextIpcSeqNo(),
                    NumberOfItemStatus.AllDisabled));
        }

        /// <summary>
        /// Sends one TcpIpItemSelectRequest whose packet dump size and mask are both taken from
        /// PacketSize when packet dumps are enabled, and are both zero otherwise.
        /// </summary>
        internal static void SelectTcpIpItems(DiagnosticChannel channel)
        {
            var groupSettings = channel.QuavilorSettings.TcpIpMessagesSettings;

            // Zero in both fields is what is sent when packet dumping is off.
            ushort packetDumpSize = 0;
            ushort maskByte = 0;


            // Comparing with true means only an explicit true turns the dump on; any other value
            // leaves both fields at zero.
            if (groupSettings.IsTcpIpPacketDumpMessageEnabled == true)
            {
                // If PacketSize is a wider integer, the ushort cast keeps only its low 16 bits
                // unless overflow checking is on. For example, 70000 would be sent as 4464, while
                // values from 0 to 65535 pass unchanged.
                packetDumpSize = (ushort) groupSettings.PacketSize;
                maskByte = (ushort) groupSettings.PacketSize;
            }

            channel.SendMessage(new TcpIpItemSelectRequest(channel.GetNextIpcSeqNo(), packetDumpSize,
                maskByte));
        }

        /// <summary>
        /// Same three-way choice as SelectCommonItems, applied to the LTE group.
        /// LteMessagesSettings is read without a null test, so it must exist when this runs.
        /// </summary>
        internal static void SelectLteItems(DiagnosticChannel channel)
        {
            if (channel.QuavilorSettings.LteMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var lteItems = new List<ILteItem>();

                // ForEachProperty passes each property value of the settings object to the
                // callback. AddItem keeps only LtePropertyItemBase instances, so other property
                // values are skipped.
                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.LteMessagesSettings,
                                                        (propertyValue) =>
                                                        {
                                                            AddItem<LtePropertyItemBase, ILteItem>(lteItems,
                                                                                                     propertyValue, null);
                                                        });
                // The list may be empty if the group has no item properties; the request is sent
                // anyway.
                channel.SendMessage(new LteItemSelectRequest(channel.GetNextIpcSeqNo(), lteItems));
                return;
            }

            if (channel.QuavilorSettings.LteMessagesSettings.MessagesChoice == MessagesChoice.AllEnabled)
                channel.SendMessage(new LteItemSelectRequest(channel.GetNextIpcSeqNo(),
                                                                NumberOfItemStatus.AllEnabled));
            else
                channel.SendMessage(new LteItemSelectRequest(channel.GetNextIpcSeqNo(),
                                                                NumberOfItemStatus.AllDisabled));
        }

        /// <summary>
        /// Edge settings can be null when the channel lacks Edge/HSPA support. In that case nothing
        /// is sent and no sequence number is taken.
        /// </summary>
        internal static void SelectEdgeItems(DiagnosticChannel channel)
        {
            if (channel.QuavilorSettings.EdgeMessagesSettings == null)
                return;

            // Apart from the null guard, this follows the same SelectMessages, AllEnabled and
            // otherwise-AllDisabled order as the LTE version.
            if (channel.QuavilorSettings.EdgeMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var edgeItems = new List<IEdgeItem>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.EdgeMessagesSettings,
                                                        (propertyValue) =>
                                                        {
                                                            AddItem<EdgePropertyItemBase, IEdgeItem>(edgeItems,
                                                                                                     propertyValue, null);
                                                        });
                channel.SendMessage(new EdgeItemSelectRequest(channel.GetNextIpcSeqNo(), edgeItems));
                return;
            } 
            if (channel.QuavilorSettings.EdgeMessagesSettings.MessagesChoice == MessagesChoice.AllEnabled)
                channel.SendMessage(new EdgeItemSelectRequest(channel.GetNextIpcSeqNo(),
                                                                NumberOfItemStatus.AllEnabled));
            else
                channel.SendMessage(new EdgeItemSelectRequest(channel.GetNextIpcSeqNo(),
                                                                NumberOfItemStatus.AllDisabled));
        }

        /// <summary>
        /// HSPA counterpart of SelectEdgeItems, with the same null guard and the same three-way
        /// choice.
        /// </summary>
        internal static void SelectHspaItems(DiagnosticChannel channel)
        {
            if (channel.QuavilorSettings.HspaMessagesSettings == null)
                return;

            if (channel.QuavilorSettings.HspaMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var hspaItems = new List<IHspaItem>();
                
                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.HspaMessagesSettings,
                                                        (propertyValue) =>
                                                        {
                                                            AddItem<HspaPropertyItemBase, IHspaItem>(hspaItems,
                                                                                                     propertyValue, null);
                                                        });
                channel.SendMessage(new HspaItemSelectRequest(channel.GetNextIpcSeqNo(), hspaItems));
                return;
            }
            if (channel.QuavilorSettings.HspaMessagesSettings.MessagesChoice == MessagesChoice.AllEnabled)
                channel.SendMessage(new HspaItemSelectRequest(channel.GetNextIpcSeqNo(),
                                                                NumberOfItemStatus.AllEnabled));
            else
                channel.SendMessage(new HspaItemSelectRequest(channel.GetNextIpcSeqNo(),
                                                                NumberOfItemStatus.AllDisabled));
        }

        /// <summary>
        /// Full resend of every group's item list, with no message-type filter. Edge and HSPA are
        /// skipped when their settings are null.
        /// </summary>
        internal static void SelectAllItems(DiagnosticChannel channel)
        {
            SelectItems(channel, null, null);
        }

        /// <summary>
        /// Sends an explicit item list for each chosen group, in the fixed order Common, LTE, Edge,
        /// HSPA, so their requests take increasing sequence numbers. Unlike the per-group Select
        /// methods it ignores MessagesChoice and never sends the AllEnabled or AllDisabled status.
        /// </summary>
        internal static void SelectItems(DiagnosticChannel channel, SPItem.ItemCommandType? onlyOfCommandType, SPItem.ItemMessageType? onlyOfMessageType)
        {
            bool select;
            bool selectLte;
            bool selectEdge;
            bool selectHspa;
            // A command type narrows the work to its single group. For example, Lte sets only
            // selectLte, so only an LteItemSelectRequest goes out; a value matching none of the
            // four sends nothing.
            if (onlyOfCommandType != null)
            {
                select = onlyOfCommandType == SPItem.ItemCommandType.Common;
                selectLte = onlyOfCommandType == SPItem.ItemCommandType.Lte;
                selectEdge = onlyOfCommandType == SPItem.ItemCommandType.Edge;
                selectHspa = onlyOfCommandType == SPItem.ItemCommandType.Hspa;
            }
            else
            {
                // Null means no narrowing, so all four groups are sent.
                select = true;
                selectLte = true;
                selectEdge = true;
                selectHspa = true;
            }

            {
                var commonItems = new List<ICommonItem>();

                if (select)
                {
                    PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.CommonMessagesSettings,
                                    (propertyValue) =>
                                    {
                                        AddItem<CommonPropertyItemBase, ICommonItem>(commonItems, propertyValue,
                                            onlyOfMessageType);
                                    });

                    // Sent even when the list is empty, unlike the saving handlers, which skip
                    // empty lists.
                    channel.SendMessage(new CommonItemSelectRequest(channel.GetNextIpcSeqNo(), commonItems));
                }
            }

            if (selectLte)
            {
                var lteItems = new List<ILteItem>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.LteMessagesSettings,
                                                        (propertyValue) =>
                                                        {
                                                            AddItem<LtePropertyItemBase, ILteItem>(lteItems,
                                                                                                     propertyValue,
                                                                                                     onlyOfMessageType);
                                                        });
                // Sent right after the Common request when both are selected, so it takes the next
                // sequence number.
                channel.SendMessage(new LteItemSelectRequest(channel.GetNextIpcSeqNo(), lteItems));
            }           

            // The null test lets a full resend run on channels without Edge settings; the
            // selectEdge flag alone would not prevent a null dereference.
            if (selectEdge && channel.QuavilorSettings.EdgeMessagesSettings != null)
            {
                var edgeItems = new List<IEdgeItem>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.EdgeMessagesSettings,
                                                        (propertyValue) =>
                                                        {
                                                            AddItem<EdgePropertyItemBase, IEdgeItem>(edgeItems,
                                                                                                     propertyValue,
                                                                                                     onlyOfMessageType);
                                                        });
                channel.SendMessage(new EdgeItemSelectRequest(channel.GetNextIpcSeqNo(), edgeItems));
            }

            // Same guard for HSPA, which is always the last request sent.
            if (selectHspa && channel.QuavilorSettings.HspaMessagesSettings != null)
            {
                var hspaItems = new List<IHspaItem>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.HspaMessagesSettings,
                                                        (propertyValue) =>
                                                        {
                                                            AddItem<HspaPropertyItemBase, IHspaItem>(hspaItems,
                                                                                                     propertyValue,
                                                                                                     onlyOfMessageType);
                                                        });
                channel.SendMessage(new HspaItemSelectRequest(channel.GetNextIpcSeqNo(), hspaItems));
            }
        }

        /// <summary>
        /// Sends one CommonItemRefreshRequest. Under SelectMessages it lists only the Id of each
        /// enabled common item; otherwise it sends the AllEnabled or AllDisabled status. Unlike the
        /// select path, items are sent as Ids, not as item objects.
        /// </summary>
        internal static void RefreshCommonItems(DiagnosticChannel channel, SPItem.ItemMessageType? onlyOfMessageType)
        {
            CommonItemRefreshRequest request;

            if (channel.QuavilorSettings.CommonMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var commonItems = new List<CommonDataOutCommandType>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.CommonMessagesSettings,
                                (propertyValue) =>
                                {
                                    var commonItem = propertyValue as CommonPropertyItemBase;

                                    // Skips non-item properties and disabled items. For example,
                                    // with three common items of which one is disabled, the
                                    // request carries two Ids.
                                    if (commonItem == null || !commonItem.Enabled)
                                        return;
                                    commonItems.Add(commonItem.Id);
                                });
                
                channel.SendMessage(new CommonItemRefreshRequest(channel.GetNextIpcSeqNo(), commonItems));
                return;
            }

            // Only reached when the choice is not SelectMessages: AllEnabled maps to AllEnabled
            // and every other value maps to AllDisabled.
            request = new CommonItemRefreshRequest(channel.GetNextIpcSeqNo(),
                (channel.QuavilorSettings.CommonMessagesSettings.MessagesChoice ==
                 MessagesChoice.AllEnabled)
                    ? NumberOfItemStatus.AllEnabled
                    : NumberOfItemStatus.AllDisabled);

            channel.SendMessage(request);
        }

        /// <summary>
        /// Refresh logic of RefreshCommonItems applied to the LTE group, which is again read
        /// without a null test.
        /// </summary>
        internal static void RefreshLteItems(DiagnosticChannel channel, SPItem.ItemMessageType? onlyOfMessageType)
        {
            if (channel.QuavilorSettings.LteMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var lteItems = new List<LteDataOutCommandType>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.LteMessagesSettings,
                                (propertyValue) =>
                                {
                                    var lteItem = propertyValue as LtePropertyItemBase;

                                    // Only enabled LTE items contribute their Id, so a refresh
                                    // never names a disabled item.
                                    if (lteItem == null || !lteItem.Enabled)
                                        return;
                                    lteItems.Add(lteItem.Id);
                                });

                channel.SendMessage(new LteItemRefreshRequest(channel.GetNextIpcSeqNo(), lteItems));
                return;
            }

            NumberOfItemStatus count;

            // Same mapping as the select path: AllEnabled stays AllEnabled and anything else
            // becomes AllDisabled.
            count = (channel.QuavilorSettings.LteMessagesSettings.MessagesChoice ==
                     MessagesChoice.AllEnabled)
                        ? NumberOfItemStatus.AllEnabled
                        : NumberOfItemStatus.AllDisabled;

            channel.SendMessage(new LteItemRefreshRequest(channel.GetNextIpcSeqNo(), count));
        }

        /// <summary>
        /// Returns without sending anything or taking a sequence number when Edge settings are
        /// absent.
        /// </summary>
        internal static void RefreshEdgeItems(DiagnosticChannel channel, SPItem.ItemMessageType? onlyOfMessageType)
        {
            if (channel.QuavilorSettings.EdgeMessagesSettings == null)
                return;

            EdgeItemRefreshRequest request;
            if (channel.QuavilorSettings.EdgeMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var edgeItems = new List<EdgeDataOutCommandType>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.EdgeMessagesSettings,
                                (propertyValue) =>
                                {
                                    var edgeItem = propertyValue as EdgePropertyItemBase;

                                    // Filters out non-Edge properties and disabled items before
                                    // their Ids are collected.
                                    if (edgeItem == null || !edgeItem.Enabled)
                                        return;
                                    edgeItems.Add(edgeItem.Id);
                                });
                
                channel.SendMessage(new EdgeItemRefreshRequest(channel.GetNextIpcSeqNo(), edgeItems));
                return;
            } 
            
            request = new EdgeItemRefreshRequest(channel.GetNextIpcSeqNo(),
                (channel.QuavilorSettings.EdgeMessagesSettings.MessagesChoice == MessagesChoice.AllEnabled)
                    ? NumberOfItemStatus.AllEnabled
                    : NumberOfItemStatus.AllDisabled);

            channel.SendMessage(request);
        }

        /// <summary>
        /// HSPA counterpart of RefreshEdgeItems, with the same null guard, the same enabled-Id list
        /// and the same status mapping.
        /// </summary>
        internal static void RefreshHspaItems(DiagnosticChannel channel, SPItem.ItemMessageType? onlyOfMessageType)
        {
            if (channel.QuavilorSettings.HspaMessagesSettings == null)
                return;

            HspaItemRefreshRequest request;
            
            if (channel.QuavilorSettings.HspaMessagesSettings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                var hspaItems = new List<HspaDataOutCommandType>();

                PersistentSettingsBase.ForEachProperty(channel.QuavilorSettings.HspaMessagesSettings,
                                (propertyValue) =>
                                {
                                    var hspaItem = propertyValue as HspaPropertyItemBase;

                                    if (hspaItem == null || !hspaItem.Enabled)
                                        return;
                                    hspaItems.Add(hspaItem.Id);
                                });

                channel.SendMessage(new HspaItemRefreshRequest(channel.GetNextIpcSeqNo(), hspaItems));
                return;
            }

            request = new HspaItemRefreshRequest(channel.GetNextIpcSeqNo(),
                (channel.QuavilorSettings.HspaMessagesSettings.MessagesChoice ==
                 MessagesChoice.AllEnabled)
                    ? NumberOfItemStatus.AllEnabled
                    : NumberOfItemStatus.AllDisabled);

            channel.SendMessage(request);
        }

        #region Private Methods

        /// <summary>
        /// Casts a property value to the group's item type and appends it. Values of any other
        /// type, and null, are dropped silently. The constraint that PropertItemType derives from
        /// both SPItem and InterfaceType is what lets the cast result go into a List of
        /// InterfaceType. Enabled is not checked here, so disabled items are included too.
        /// </summary>
        private static void AddItem<PropertItemType, InterfaceType>(List<InterfaceType> list, object propertyValue, SPItem.ItemMessageType? onlyOfMessageType)
            where PropertItemType : SPItem, InterfaceType
        {
            // The as cast yields null instead of throwing when the value is of another type.
            var quavilorPropertyItemBase = propertyValue as PropertItemType;

            if (quavilorPropertyItemBase != null)
            {
                list.Add(quavilorPropertyItemBase);
            }                
        }

        /// <summary>
        /// Runs while the top-level settings are being saved and copies LogToFile onto the channel
        /// when the tracked key is among the changed properties. e is never set to cancel, so this
        /// handler does not stop the save.
        /// </summary>
        private void OnQuavilorSettingsSaving(object sender, CancelEventArgs e)
        {
            var settings = sender as QuavilorSettings;

            // Ignores senders that are not QuavilorSettings.
            if (settings == null)
                return;

            // The channel's logging flag is left untouched when that key did not change in this
            // save.
            if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
            {
                m_channel.IsLoggingToFile = settings.LogToFile;
            }
        }

        /// <summary>
        /// Sends LTE selection changes during a save. Under SelectMessages, a change under the
        /// StateName.DiagnosticChannelQuavilorLogToFilePath key triggers a full LTE resend through
        /// SelectItems, and otherwise only the changed items are sent. Under any other choice, a
        /// bulk status goes out only when that key changed.
        /// </summary>
        private void OnLteMessagesSettingsSaving(object sender, CancelEventArgs e)
        {
            var settings = sender as LteMessagesSettings;

            if (settings == null)
                return;

            if (settings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    // Narrowing to Lte means SelectItems sends exactly one LteItemSelectRequest
                    // holding every LTE item.
                    SelectItems(m_channel, SPItem.ItemCommandType.Lte, null);
                }
                else
                {
                    var lteItems = new List<ILteItem>();

                    // Each changed key is looked up through the settings indexer, and keys whose
                    // value is not an ILteItem are skipped. For example, a save after toggling two
                    // LTE items and one non-item option sends one request holding the two items.
                    foreach (string name in settings.ChangedProperties.Keys)
                    {
                        var item = settings[name] as ILteItem;

                        if (item != null)
                            lteItems.Add(item);
                    }
                    
                    // No request and no sequence number when none of the changed properties is an
                    // LTE item.
                    if (lteItems.Count > 0)
                        m_channel.SendMessage(new LteItemSelectRequest(m_channel.GetNextIpcSeqNo(), lteItems));
                }
            }
            else
            {
                // When the choice is not SelectMessages and that key is absent from the changes,
                // nothing is sent for this save.
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    NumberOfItemStatus count = settings.MessagesChoice == MessagesChoice.AllEnabled
                                                   ? NumberOfItemStatus.AllEnabled
                                                   : NumberOfItemStatus.AllDisabled;
                    
                    m_channel.SendMessage(new LteItemSelectRequest(m_channel.GetNextIpcSeqNo(), count));
                }
            }
        }

        /// <summary>
        /// Same decision tree as the LTE handler, applied to the common group and
        /// CommonItemSelectRequest.
        /// </summary>
        private void OnCommonMessagesSettingsSaving(object sender, CancelEventArgs e)
        {
            var settings = sender as CommonMessagesSettings;

            if (settings == null)
                return;

            if (settings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    SelectItems(m_channel, SPItem.ItemCommandType.Common, null);
                }
                else
                {
                    var commonItems = new List<ICommonItem>();

                    // Collects only the changed properties that are common items, so an unchanged
                    // item is not resent.
                    foreach (string name in settings.ChangedProperties.Keys)
                    {
                        var item = settings[name] as ICommonItem;
                        if (item != null)
                            commonItems.Add(item);
                    }

                    // An empty list sends nothing, so saves that touch only non-item properties
                    // produce no traffic here.
                    if (commonItems.Count > 0)
                        m_channel.SendMessage(new CommonItemSelectRequest(m_channel.GetNextIpcSeqNo(), commonItems));
                }
            }
            else
            {
                // Bulk status is sent only when the tracked key is among the changes.
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    NumberOfItemStatus count = (settings.MessagesChoice == MessagesChoice.AllEnabled)
                                                   ? NumberOfItemStatus.AllEnabled
                                                   : NumberOfItemStatus.AllDisabled;

                    m_channel.SendMessage(new CommonItemSelectRequest(m_channel.GetNextIpcSeqNo(), count));
                }
            }
        }

        /// <summary>
        /// Unlike the other group handlers, this one sends a request on every save whatever
        /// changed. It uses the same size and mask rule as SelectTcpIpItems.
        /// </summary>
        private void OnTcpIpMessagesSettingsSaving(object sender, CancelEventArgs e)
        {
            var settings = sender as TcpIpMessagesSettings;

            if (settings == null)
                return;
            ushort packetDumpSize=0;
            ushort maskByte=0;

            // Only an explicit true copies PacketSize into both fields; otherwise both stay zero.
            if (settings.IsTcpIpPacketDumpMessageEnabled == true)
            {
                packetDumpSize = (ushort)settings.PacketSize;
                maskByte = (ushort)settings.PacketSize;
            }

            m_channel.SendMessage(new TcpIpItemSelectRequest(m_channel.GetNextIpcSeqNo(), packetDumpSize,
                maskByte));
        }

        /// <summary>
        /// Same decision tree as the LTE handler for the Edge group. It only runs if Register
        /// attached it, which happens only when the channel supports Edge/HSPA.
        /// </summary>
        private void OnEdgeMessagesSettingsSaving(object sender, CancelEventArgs e)
        {
            var settings = sender as EdgeMessagesSettings;

            if (settings == null)
                return;

            if (settings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    SelectItems(m_channel, SPItem.ItemCommandType.Edge, null);
                }
                else
                {
                    var edgeItems = new List<IEdgeItem>();

                    foreach (string name in settings.ChangedProperties.Keys)
                    {
                        var item = settings[name] as IEdgeItem;
                        if (item != null)
                            edgeItems.Add(item);
                    }

                    // Skips the request when no changed property is an Edge item.
                    if (edgeItems.Count > 0)
                        m_channel.SendMessage(new EdgeItemSelectRequest(m_channel.GetNextIpcSeqNo(), edgeItems));
                }
            }
            else
            {
                // Outside SelectMessages, the bulk Edge status is resent only when the tracked key
                // changed.
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    NumberOfItemStatus count = settings.MessagesChoice == MessagesChoice.AllEnabled
                                                   ? NumberOfItemStatus.AllEnabled
                                                   : NumberOfItemStatus.AllDisabled;

                    m_channel.SendMessage(new EdgeItemSelectRequest(m_channel.GetNextIpcSeqNo(), count));
                }
            }
        }

        /// <summary>
        /// HSPA counterpart of the Edge handler, with the same decision tree and the same
        /// IsEdgeHspaSupported-dependent registration.
        /// </summary>
        private void OnHspaMessagesSettingsSaving(object sender, CancelEventArgs e)
        {
            var settings = sender as HspaMessagesSettings;
            if (settings == null)
                return;

            if (settings.MessagesChoice == MessagesChoice.SelectMessages)
            {
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    SelectItems(m_channel, SPItem.ItemCommandType.Hspa, null);
                }
                else
                {
                    var hspaItems = new List<IHspaItem>();

                    foreach (string name in settings.ChangedProperties.Keys)
                    {
                        var item = settings[name] as IHspaItem;
                        if (item != null)
                            hspaItems.Add(item);
                    }

                    // Skips the request when no changed property is an HSPA item.
                    if (hspaItems.Count > 0)
                        m_channel.SendMessage(new HspaItemSelectRequest(m_channel.GetNextIpcSeqNo(), hspaItems));
                }
            }
            else
            {
                // Outside SelectMessages, the bulk HSPA status is resent only when the tracked key
                // changed.
                if (settings.ChangedProperties.Keys.Contains(StateName.DiagnosticChannelQuavilorLogToFilePath))
                {
                    NumberOfItemStatus count = (settings.MessagesChoice == MessagesChoice.AllEnabled)
                                                   ? NumberOfItemStatus.AllEnabled
                                                   : NumberOfItemStatus.AllDisabled;
                    m_channel.SendMessage(new HspaItemSelectRequest(m_channel.GetNextIpcSeqNo(), count));
                }
            }
        }

        #endregion
    }
}
