/*
 * Measures wall-clock time: DoWork stamps a start and spins until RequestStop, called from another
 * thread, ends the loop and returns the elapsed span.
 */
using System;

namespace DryingTime {
    public class CalculateTimeThread {
        private DateTime endTime,startTime;
            /// <summary>
            /// Volatile so the spinning loop sees the flag set from the caller's thread.
            /// </summary>
            private volatile bool _shouldStop;

            public void DoWork()
            {

                startTime = DateTime.Now;
                while (!_shouldStop)
                {
                    
                }
                
                
            }

            public TimeSpan RequestStop()
            {
                _shouldStop = true;
                endTime= DateTime.Now;
                TimeSpan time= new TimeSpan(endTime.Ticks - startTime.Ticks);

     
                return time;
            }
        }
}
