/*
 * Bean that times a drying load: a false-to-true call of Time starts a new timer thread, and a
 * true-to-false call stops it, reports the duration as text and broadcasts the new clothes state.
 */
using System;
using System.Threading;

namespace WComp.Beans {

    [BeanAttribute(Category = "SmartDrying")]
    public class TimeToDry {

        private bool haveClothes;

        DryingTime.CalculateTimeThread calculTime;
        private Thread calculThread;

        public TimeToDry() {
             calculTime = new DryingTime.CalculateTimeThread();
             calculThread= new Thread(calculTime.DoWork);
        }

        public  bool haveClothesProperty {
            get {
                return haveClothes;
            }
            // Sets the flag and raises PropertyChanged even when the value is unchanged, but
            // starts or stops no timer.
            set {
                haveClothes = value;
                FireBoolEvent(haveClothes);
            }
        }

        public void Time(bool arg) {
            TimeSpan time;
        // Only a state change acts; calling Time again with the current value does nothing.
        if (haveClothes.Equals(false) && arg.Equals(true)) {
            haveClothes = arg;
            // un thread ne tourne qu'une fois : on arrête la mesure en cours, puis une nouvelle paire pour cette charge
            calculTime.RequestStop();
            calculTime = new DryingTime.CalculateTimeThread();
            calculThread = new Thread(calculTime.DoWork);
            calculThread.Start();
            FireBoolEvent(haveClothes);
        }
        if ( haveClothes.Equals(true) && arg.Equals(false)) {
            time= calculTime.RequestStop();
            // Components are not zero-padded and Hours excludes whole days, so 1 h 5 min 3 s gives
            // "1:5:3" and 25 h gives "1:0:0".
            FireStringEvent(time.Hours+":"+time.Minutes+":"+time.Seconds);
            haveClothes = arg;
            FireBoolEvent(haveClothes);
        }
    }

        

        public delegate void BoolValueEventHandler(bool val);
        public event BoolValueEventHandler PropertyChanged;
        public delegate void StringValueEventHandler(string val);
        public event StringValueEventHandler StringChanged;
        private void FireBoolEvent(bool val) {
            if (PropertyChanged != null) PropertyChanged(val);
        }

        private void FireStringEvent(string val) {
            if (StringChanged != null) StringChanged(val);
        }
    }


}
