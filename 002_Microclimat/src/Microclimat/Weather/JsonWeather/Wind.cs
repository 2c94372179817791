/*
 * Wind block of the reply; only speed is mapped, so other wind keys are skipped when
 * deserializing.
 */
namespace JsonWeather
{
    public class Wind
    {
        private double _speed;

        public double speed
        {
            get
            {
                return this._speed;
            }
            set
            {
                this._speed = value;
            }
        }
    }
}
