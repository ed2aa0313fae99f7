/*
 * Holds, for one sealed domain instance, references to a position manager, a position provider and
 * a notification broker. It also keeps the last reported position, distance, time, index, feature
 * id and threat id, and the threat quantities last sent. Its handlers for position,
 * provider-status and property changes, its message and current-feature handlers, its activation
 * and its report reset all have empty bodies. Its query methods return constants.
 */
using System;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.Business.Protocol;
using NORRIRA.Notification;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Instrumentation;
using NORRIRA.ServiceModel;
using NORRIRA.Configuration;
namespace NORRIRA.Components
{
    internal sealed class PositionManager : Core.IDisposableImpl, IDomainInstance
    {  
        #region private members...
        private IPositionManager positionManager;
        private IPositionProvider positionProvider;
        private INotificationBroker notificationBroker;
        private GeographicalPosition lastReportedPosition;        
        private Distance lastReportDistance;
        private double lastReportTime;
        private int lastReportIndex;
        private int lastReportedFeatureId;
        private int lastReportedThreatId;
        private IList<byte[]> lastThreatPositionQuantitiesSent;
        /// <summary>
        /// The byte-array keys use the default comparer, so lookups match by array reference: two
        /// arrays with equal contents count as different keys.
        /// </summary>
        private readonly Dictionary<byte[], byte[]> atDetectionEntryIdMap;
        #endregion

        protected override void OnDispose(Boolean disposing)
        {
        }

        #region state/status evaluation...
        /// <summary>
        /// Returns -1 on every call, whatever the provider or report state.
        /// </summary>
        private int EvaluateStateIndex() { return -1; }

        private void UpdateStatus() { }
        #endregion

        #region event handling...
        private void OnPositionChanged(Object sender, PositionProviderEventArgs e) { }
        private void OnPositionProviderStatusChanged(Object sender, PositionProviderEventArgs e) { }

        private void OnPropertyChanged(Object sender, PropertyChangedEventArgs e) { }

        private void ReportPositionChange(GeographicalPosition o, GeographicalPosition n) { }

        /// <summary>
        /// Returns true on every call, whatever the last reported position, distance or time.
        /// </summary>
        private bool ShouldReportPosition() { return true; }
        #endregion

        #region interface/state and behaviour...
        private void Activate() { }

        /// <summary>
        /// Returns null for any feature id.
        /// </summary>
        private object GetFeature(int featureId) { return null; }

        private void Deactivate() { }
        #endregion

        #region handlers...
        private void HandleMessageNotification(MessageNotification message) { }
        private void HandleCurrentFeatureNotification(CurrentFeatureNotification message) { }

        private void ResetReportState() { }

        #region declarative stubs...
        /// <summary>
        /// NoInlining and NoOptimization keep this a separate, unoptimized call even though it only
        /// returns the constant 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private int GetDefaultCount()
        {
            return 3;
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private bool IsStubEnabled()
        {
            // Returns true on every call.
            return true;
        }
        #endregion
        #endregion
    }
}
