/*
 * Coordinates echoed back in the weather reply, filled by property name during deserialization;
 * the request itself takes lat and lon as strings, not these doubles.
 */
namespace JsonWeather
{
    public class Coord
    {
        private double _lon;

        public double lon
        {
            get
            {
                return this._lon;
            }
            set
            {
                this._lon = value;
            }
        }

        private double _lat;

        public double lat
        {
            get
            {
                return this._lat;
            }
            set
            {
                this._lat = value;
            }
        }

    }
}
