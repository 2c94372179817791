/*
 * Holds the main block of the weather reply: temperature, pressure and humidity readings, which
 * the deserializer sets through the public setters by JSON key name.
 */
namespace JsonWeather
{
    public class Main
    {
        private double _temp;

        public double temp
        {
            get
            {
                return this._temp;
            }
            set
            {
                this._temp = value;
            }
        }

        /// <summary>
        /// Declared int, so pressure reaches callers as a whole number; a key absent from the reply
        /// leaves it 0.
        /// </summary>
        private int _pressure;

        public int pressure
        {
            get
            {
                return this._pressure;
            }
            set
            {
                this._pressure = value;
            }
        }

        private int _humidity;

        public int humidity
        {
            get
            {
                return this._humidity;
            }
            set
            {
                this._humidity = value;
            }
        }

        /// <summary>
        /// temp_min and temp_max use underscore names so they line up with the reply's keys without
        /// any mapping attribute.
        /// </summary>
        private double _temp_min;

        public double temp_min
        {
            get
            {
                return this._temp_min;
            }
            set
            {
                this._temp_min = value;
            }
        }

        private double _temp_max;

        public double temp_max
        {
            get
            {
                return this._temp_max;
            }
            set
            {
                this._temp_max = value;
            }
        }

    }
}
