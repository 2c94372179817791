using System;

namespace JsonWeather
{
    /// <summary>
    /// One condition entry from the reply's weather array; RootObject keeps a list of these.
    /// </summary>
    public class Weather
    {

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

        /// <summary>
        /// Short condition label; getWeather returns this text from the first list entry, and the
        /// bean forwards it through its tpsPredictChanged event.
        /// </summary>
        private String _main;

        public String main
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

        private String _description;

        public String description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// Stored as text exactly as the reply gives it.
        /// </summary>
        private String _icon;

        public String icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }
    }
}
