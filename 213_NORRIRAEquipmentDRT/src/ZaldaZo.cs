namespace NORRIRA.Equipment.DRT
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using NORRIRA.Equipment.DRT.API;
    using NORRIRA.Equipment.DRT.API.Adapter;

    // The DRT unit and API layer the equipment, its detector and its channels talk to (it stood nowhere; written from
    // their calls, over the DRT API of 333 and its native side). Guesses: a unit is reached at the address its name
    // gives; a unit counts as connected while its task manager says so; the two numbers the detector passes to
    // RequestSettings (0 and 0) are a time-out in milliseconds and a count of repeats.

    /// <summary>
    /// The DRT API library the equipment connects its unit through.
    /// </summary>
    public interface IDRTApi
    {
        /// <summary>
        /// Releases the connection to <paramref name="unit"/> and the tasks it runs.
        /// </summary>
        void DisconnectFromUnit(IDRTUnit unit);
    }

    /// <summary>
    /// A DRT unit the API is connected to.
    /// </summary>
    public interface IDRTUnit
    {
    }

    /// <summary>
    /// The task manager of a connected DRT unit: the API's task manager, which also makes the unit's scan tasks and
    /// asks the unit for its settings, its chassis information and its position.
    /// </summary>
    public interface IDRTTaskManager : API.Adapter.IDRTTaskManager
    {
        /// <summary>
        /// Asks <paramref name="unit"/> for the settings it can scan with. The settings go to
        /// <paramref name="settingsHandler"/>; a unit that is not connected or does not answer within
        /// <paramref name="timeout"/> milliseconds (0: no limit), also after <paramref name="retries"/> repeats, gives
        /// <paramref name="errorHandler"/> the cause.
        /// </summary>
        void RequestSettings(IDRTUnit unit, Handler<AvailableSettings> settingsHandler, int timeout, Handler<Exception> errorHandler, int retries);

        /// <summary>
        /// Makes a scan task of <paramref name="taskType"/> (a <see cref="TaskType"/>).
        /// </summary>
        IDRTTask NewTask(short taskType);

        /// <summary>
        /// The last chassis information frame the unit sent, or null.
        /// </summary>
        byte[] GetChassisInformation();

        /// <summary>
        /// The last position frame the unit sent, or null.
        /// </summary>
        byte[] GetGpsInformation();
    }

    /// <summary>
    /// The kinds of scan task a DRT unit runs. SduScan is 2 as the spectrum executer gives it; the other numbers are
    /// guesses.
    /// </summary>
    public enum TaskType : short
    {
        PreambleScan = 0,
        RSSIScan = 1,
        SduScan = 2,
        SignalScan = 3,
    }

    /// <summary>
    /// What is known of a DRT unit found on the network.
    /// </summary>
    [Serializable]
    public class UnitConnectionInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitConnectionInfo"/> class.
        /// </summary>
        public UnitConnectionInfo(string name, string address, string ecVersion)
        {
            this.Name = name;
            this.Address = address;
            this.EcVersion = ecVersion;
        }

        /// <summary>
        /// Gets the name of the unit.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the network address of the unit.
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// Gets the version of the unit's controller (empty where the unit did not tell it).
        /// </summary>
        public string EcVersion { get; private set; }

        /// <summary>
        /// Gets the address the API connects to.
        /// </summary>
        public string UnitAddress
        {
            get { return this.Address; }
        }
    }

    /// <summary>
    /// The DRT API library: connects to a unit and hands out the unit's task manager.
    /// </summary>
    public class ZALDAZO : IDRTApi, IDisposable
    {
        private ZaldaZoTaskManager taskManager;

        /// <summary>
        /// Gets the task manager of the connected unit (null while none is connected).
        /// </summary>
        public IDRTTaskManager DRTTaskManager
        {
            get { return this.taskManager; }
        }

        /// <summary>
        /// Connects to the unit at <paramref name="address"/>; null where no unit answers there.
        /// </summary>
        public IDRTUnit ConnectToUnit(string address)
        {
            ZaldaZoTaskManager manager = new ZaldaZoTaskManager(address);
            if (!manager.IsConnected())
            {
                manager.Dispose();
                return null;
            }

            this.Release();
            this.taskManager = manager;
            return manager.Unit;
        }

        /// <inheritdoc/>
        public void DisconnectFromUnit(IDRTUnit unit)
        {
            if (this.taskManager != null && this.taskManager.Unit == unit)
            {
                this.Release();
            }
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            this.Release();
        }

        private void Release()
        {
            if (this.taskManager != null)
            {
                this.taskManager.DeleteAllTasks();
                this.taskManager.Dispose();
                this.taskManager = null;
            }
        }
    }

    /// <summary>
    /// The task manager of one unit: the API's task manager, connected to the unit's address.
    /// </summary>
    internal class ZaldaZoTaskManager : API.WiMAX.DRTTaskManager, IDRTTaskManager
    {
        private readonly object sync = new object();
        private byte[] chassisInformation;
        private byte[] gpsInformation;

        internal ZaldaZoTaskManager(string address)
            : base(address)
        {
            this.Unit = new DRTUnit(address);
            this.OnTaskManagerStatusChanged += frame => { lock (this.sync) this.chassisInformation = frame; };
            this.OnTaskHandler += frame => { lock (this.sync) this.gpsInformation = frame; };
        }

        internal IDRTUnit Unit { get; private set; }

        public void RequestSettings(IDRTUnit unit, Handler<AvailableSettings> settingsHandler, int timeout, Handler<Exception> errorHandler, int retries)
        {
            if (unit != this.Unit || !this.IsConnected())
            {
                errorHandler(new InvalidOperationException(string.Format(
                    System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.ErrUnitNotConnected, unit)));
                return;
            }

            int answered = 0;
            Timer timer = null;
            TaskManagerAvailableSettingsHandler answer = null;
            answer = settings =>
            {
                if (Interlocked.Exchange(ref answered, 1) == 0)
                {
                    this.OnTaskManagerAvailableSettings -= answer;
                    if (timer != null)
                    {
                        timer.Dispose();
                    }

                    settingsHandler(settings);
                }
            };
            this.OnTaskManagerAvailableSettings += answer;
            if (timeout > 0)
            {
                int left = retries;
                timer = new Timer(state =>
                {
                    if (Volatile.Read(ref answered) != 0)
                    {
                        return;
                    }

                    if (left-- > 0)
                    {
                        this.RequestForAvailableSettings();
                    }
                    else if (Interlocked.Exchange(ref answered, 1) == 0)
                    {
                        this.OnTaskManagerAvailableSettings -= answer;
                        if (timer != null)
                        {
                            timer.Dispose();
                        }

                        errorHandler(new TimeoutException(string.Format(
                            System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.ErrUnitNotConnected, unit)));
                    }
                }, null, timeout, timeout);
            }

            this.RequestForAvailableSettings();
        }

        public IDRTTask NewTask(short taskType)
        {
            // The API's task wrappers get their native task from the unit; 333 holds no call that makes one, so with
            // no native task a task never connects or starts (as the stand-in's tasks).
            switch ((TaskType)taskType)
            {
                case TaskType.PreambleScan:
                    return new API.WiMAX.DRTTaskScan();
                case TaskType.RSSIScan:
                    return new DRTTaskRssiScan();
                case TaskType.SduScan:
                    return new DRTTaskSduScan();
                case TaskType.SignalScan:
                    return new API.LTE.DRTTaskScan();
                default:
                    return null;
            }
        }

        public byte[] GetChassisInformation()
        {
            this.RequestForStatusChanged();
            lock (this.sync)
            {
                return this.chassisInformation;
            }
        }

        public byte[] GetGpsInformation()
        {
            lock (this.sync)
            {
                return this.gpsInformation;
            }
        }

        private sealed class DRTUnit : IDRTUnit
        {
            private readonly string address;

            internal DRTUnit(string address)
            {
                this.address = address;
            }

            public override string ToString()
            {
                return this.address;
            }
        }
    }

    /// <summary>
    /// Finds the DRT units on the network: each unit named in the filter is connected to, and those that answer are
    /// reported by name.
    /// </summary>
    public class DRTEnumerator : IDisposable
    {
        /// <summary>
        /// Gets or sets how long, in milliseconds, the enumeration waits for a unit to answer.
        /// </summary>
        public double EnumerationTimeout { get; set; }

        /// <summary>
        /// Posts the units of <paramref name="filter"/> that answer to <paramref name="resultPort"/>.
        /// </summary>
        public IEnumerator<ITask> EnumerateUnits(ICollection<string> filter, Port<Dictionary<string, UnitConnectionInfo>> resultPort)
        {
            Dictionary<string, UnitConnectionInfo> units = new Dictionary<string, UnitConnectionInfo>();
            foreach (string name in filter)
            {
                using (ZALDAZO zaldaZo = new ZALDAZO())
                {
                    System.Threading.Tasks.Task<IDRTUnit> connect = System.Threading.Tasks.Task.Run(() => zaldaZo.ConnectToUnit(name));
                    bool answered = this.EnumerationTimeout > 0
                        ? connect.Wait(TimeSpan.FromMilliseconds(this.EnumerationTimeout))
                        : connect.Wait(Timeout.Infinite);
                    if (answered && connect.Result != null && !units.ContainsKey(name))
                    {
                        units.Add(name, new UnitConnectionInfo(name, name, string.Empty));
                    }
                }
            }

            resultPort.Post(units);
            yield break;
        }

        /// <inheritdoc/>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The scope of a request to a unit: <see cref="Wait"/> arms the handlers of its failure (an exception, a time)
    /// on the request's port; <see cref="RollbackHandler"/>, given to the request, hands a failure to them and rolls
    /// the request back: its result handler and the port get no result (the default), so that a caller waiting for the
    /// result goes on.
    /// </summary>
    internal sealed class Causality
    {
        private Handler<Exception> rollbackHandler = exception => { };

        /// <summary>
        /// Gets the handler a request gives its failure to.
        /// </summary>
        internal Handler<Exception> RollbackHandler
        {
            get { return this.rollbackHandler; }
        }

        /// <summary>
        /// A task that arms the failure handlers on <paramref name="port"/> and ends at once.
        /// </summary>
        internal ITask Wait<TResult, TError, TTime>(PortSet<TResult, TTime, TError> port, Handler<TResult> resultHandler, Handler<TError> errorHandler, Handler<TTime> timeHandler)
            where TError : Exception
        {
            return new Task(() =>
            {
                Handler rollback = () =>
                {
                    resultHandler(default(TResult));
                    port.P0.Post(default(TResult));
                };
                this.rollbackHandler = exception => port.P2.Post((TError)exception);
                Arbiter.Choice(
                    Arbiter.Receive<TError>(false, port.P2, error => { errorHandler(error); rollback(); }),
                    Arbiter.Receive<TTime>(false, port.P1, time => { timeHandler(time); rollback(); })).Activate();
            });
        }
    }
}
