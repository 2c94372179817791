/*
 * Cloud data from the weather reply; all is filled by matching its JSON key name.
 */
namespace JsonWeather
{
    public class Clouds
    {
        private int _all;

        public int all
        {
            get
            {
                return this._all;
            }
            set
            {
                this._all = value;
            }
        }
    };
}
