/*
 * Raises a parameterless event at a fixed interval on a background thread that the constructor
 * starts. Each loop sleeps SleepVal milliseconds, then fires Output_Sample while fewer than
 * NbEvent events have been counted, or without limit when NbEvent is -1. Stop clears the run flag,
 * and Start launches a new thread only when that flag is false.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using WComp.Util;
using WComp.Beans;

namespace WComp.Beans
{
    [Bean(Category = "SmartDrying")]
    public class Tic : IThreadCreator
    {
        private Thread t;

        private volatile bool run = false; // Si on doit arrêter le thread
        private volatile int sleepVal = 10000;
        private volatile int nbEvent = 3;
        private int iterator=0;

        public int NbEvent
        {
            get
            {
                return nbEvent;
            }
            set
            {
                nbEvent = value;
		// Resetting the count means that setting NbEvent to 3 allows three more events from this
		// point on.
		iterator = 0;
            }
        }

        public int SleepVal
        {
            get
            {
                return sleepVal;
            }

            set
            {
                sleepVal = value;
            }
        }

       Output_Sample_Signature outputSample;

        public event Output_Sample_Signature Output_Sample
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.outputSample += value;  
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.outputSample -= value;
            }
        }

        public delegate void Output_Sample_Signature();


        public Tic()
        {
            run = true;
            t = new Thread(new ThreadStart(this.ThreadLoopMethod));
            t.Start();
        }

        public void ThreadLoopMethod()
        {
            // The identity check makes a thread that Start has replaced exit instead of running
            // alongside the new one.
            while (run && t == Thread.CurrentThread)
            {

                Thread.Sleep(sleepVal);
                Logger.Info("Un tour de boucle");
                if (outputSample != null)
                {
                    if (iterator < nbEvent || nbEvent == -1)
                        outputSample();
                    // The count only advances while a handler is subscribed, so ticks with no
                    // subscriber don't use up the limit.
                    iterator++;
                }

            }
        }

        public void Start()
        {
            if (run != true)
            {
                run = true;
                t = new Thread(new ThreadStart(this.ThreadLoopMethod));
                t.Start();
            }
        }
		
        public void Stop()
        {
            // The loop exits only after its current sleep ends, up to SleepVal milliseconds later.
            run = false;
        }
    }
}
