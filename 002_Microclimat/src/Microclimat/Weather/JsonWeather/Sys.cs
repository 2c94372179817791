/*
 * Sun times and station details of the weather reply, set by name during deserialization.
 */
using System;

namespace JsonWeather
{
    public class Sys
    {

        private int _type;

        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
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

        private double _message;

        public double message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        /// <summary>
        /// Declared as String, the System alias and the same type as string, which is why this file
        /// imports System.
        /// </summary>
        private String _country;

        public String country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }

        /// <summary>
        /// Sunrise and sunset are seconds since the Unix epoch; getWeather turns sunset into a
        /// DateTime by adding it to DateTime.UnixEpoch, which gives a UTC time, so a value of 3600
        /// becomes 01:00 on the epoch day.
        /// </summary>
        private int _sunrise;

        public int sunrise
        {
            get
            {
                return this._sunrise;
            }
            set
            {
                this._sunrise = value;
            }
        }

        private int _sunset;

        public int sunset
        {
            get
            {
                return this._sunset;
            }
            set
            {
                this._sunset = value;
            }
        }



    }
}
