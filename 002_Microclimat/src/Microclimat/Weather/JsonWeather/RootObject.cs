/*
 * Top level of the weather reply and the type that GetWeatherInfo.getWeather hands to
 * JsonConvert.DeserializeObject. Each nested object lands in its own class (Coord, Main, Wind,
 * Clouds, Sys), and the conditions array lands in a list of Weather, all matched by property name.
 * Keys absent from the reply leave reference members null and numbers 0, so callers that dig into
 * sys or weather depend on the reply carrying those keys.
 */
using System.Collections.Generic;

namespace JsonWeather
{
    public class RootObject
    {
        private Coord _coord;

        public Coord coord
        {
            get
            {
                return this._coord;
            }
            set
            {
                this._coord = value;
            }
        }

        /// <summary>
        /// Conditions list; getWeather reads only its first entry, so an empty or missing list
        /// makes that read throw.
        /// </summary>
        private List<Weather> _weather;

        public List<Weather> weather
        {
            get
            {
                return this._weather;
            }
            set
            {
                this._weather = value;
            }
        }

        /// <summary>
        /// The @ prefix lets a property be called base, a C# keyword, while still matching the
        /// reply's base key.
        /// </summary>
        private string _base;

        public string @base
        {
            get
            {
                return this._base;
            }
            set
            {
                this._base = value;
            }
        }

        /// <summary>
        /// Typed as the Main class from this namespace, which holds the temperature and pressure
        /// readings.
        /// </summary>
        private Main _main;

        public Main main
        {
            get
            {
                return this._main;
            }
            set
            {
                this._main = value;
            }
        }

        private int _visibility;

        public int visibility
        {
            get
            {
                return this._visibility;
            }
            set
            {
                this._visibility = value;
            }
        }

        private Wind _wind;

        public Wind wind
        {
            get
            {
                return this._wind;
            }
            set
            {
                this._wind = value;
            }
        }

        private Clouds _clouds;

        public Clouds clouds
        {
            get
            {
                return this._clouds;
            }
            set
            {
                this._clouds = value;
            }
        }

        private int _dt;

        public int dt
        {
            get
            {
                return this._dt;
            }
            set
            {
                this._dt = value;
            }
        }

        /// <summary>
        /// getWeather reads sys.sunset through this reference, so a reply without sys fails there
        /// with a null dereference.
        /// </summary>
        private Sys _sys;

        public Sys sys
        {
            get
            {
                return this._sys;
            }
            set
            {
                this._sys = value;
            }
        }

        private int _id;

        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        private string _name;

        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        private int _cod;

        public int cod
        {
            get
            {
                return this._cod;
            }
            set
            {
                this._cod = value;
            }
        }

    }
}
