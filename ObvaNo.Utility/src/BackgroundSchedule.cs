/*
 * Runs a caller's handler over and over on its own thread, waiting a fixed number of milliseconds
 * before each run. Create stores the interval, a parameter object and a logging flag. Start
 * launches StartSchedule only when OnSchedule has a subscriber. StartSchedule raises OnStart once,
 * then loops: it sleeps and raises OnSchedule until Close sets the stop flag or a handler sets
 * Canceled. All of these calls share a single ScheduleEventArgs instance.
 */
using System;
using System.Threading;
using ObvaNo.Utility.Log;

namespace ObvaNo.Utility
{
    public class ScheduleEventArgs : EventArgs
    {
        public bool Canceled
        {
            get;
            set;
        }
        public object Params
        {
            get;
            set;
        }
    }

    public class BackgroundSchedule
    {
        public delegate void OnScheduleHandler(BackgroundSchedule sender, ScheduleEventArgs e);

        /// <summary>
        /// Namayandeh zamani rooye thread background mitavanad shenavar shavad
        /// </summary>
        public event OnScheduleHandler OnSchedule;
        public event OnScheduleHandler OnStart;

        private bool _close = false;
        private readonly int _interval;
        private readonly Boolean _doLog;
        /// <summary>
        /// One instance goes to OnStart and to every OnSchedule call, so Params, and a Canceled
        /// flag set by any handler, carry over from one tick to the next.
        /// </summary>
        private ScheduleEventArgs _eventArgs;

        private BackgroundSchedule()
        {
        }

        private BackgroundSchedule(Int32 interval, object parameters , Boolean doLog)
        {
            _eventArgs = new ScheduleEventArgs();
            _eventArgs.Params = parameters;
            this._interval = interval;
            this._doLog = doLog;
        }

        /// <summary>
        /// Tabe sazande BackgroundSchedule
        /// </summary>
        /// <param name="interval">Faseleh zamani (millisecond)</param>
        public static BackgroundSchedule Create(Int32 interval, object parameters , Boolean doLog)
        {
            return new BackgroundSchedule(interval,parameters , doLog);
        }

        /// <summary>
        /// Shoro BackgroundSchedule
        /// </summary>
        public void Start()
        {
            // With no OnSchedule subscriber, Start does nothing and no thread is created.
            if (OnSchedule != null)
            {
                Thread thread = new Thread(this.StartSchedule);
                // A new Thread is a foreground thread by default, so this loop keeps the process
                // running until Close or Canceled ends it. Each Start call begins another loop
                // that shares the same stop flag and arguments.
                thread.Start();
            }
        }
        /// <summary>
        /// Etmam on
        /// </summary>
        public void Close()
        {
            // The flag is only read at the top of each loop pass, so a tick already in its sleep
            // or handler finishes before the loop stops.
            _close = true;
        }

        private void StartSchedule()
        {
            // OnStart runs outside the try block below, so exceptions it throws are not caught
            // here. Setting Canceled in it prevents any scheduled run.
            if (OnStart != null)
            {
                OnStart(this, _eventArgs);
                if (_eventArgs.Canceled)
                {
                    return;
                }
            }

            int count = 1;

            while (!_close)
            {
                if (OnSchedule == null)
                {
                    return;
                }

                // The sleep comes before the handler, so the first OnSchedule fires one interval
                // after Start, not at once.
                Thread.Sleep(TimeSpan.FromMilliseconds(_interval));
                try
                {
                    OnSchedule(this, _eventArgs);
                    if (_eventArgs.Canceled)
                    {
                        return;
                    }
                    if (_doLog)
                    {
                        // count rises only in this branch. With logging on, the third tick that
                        // completes without throwing logs 3, and ticks that throw are not counted.
                        Logger.Instance.Debug(string.Format("CurrentDateTime:{0}, Number of Executions BackgroundSchedule: {1}",DateTime.Now, count++),"");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from OnSchedule are logged only when logging is on, and the loop
                    // goes on to the next tick either way.
                    if (_doLog)
                    {
                        Logger.Instance.ExceptionLog(ex,"BackgroundSchedule");
                    }
                }

            }

        }
    }
}
