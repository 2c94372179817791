using weatherBean;
using WComp.Util;

namespace WComp.Beans
{
	[Bean(Category = "SmartDrying")]
	public class WheatherBean
	{

		public WheatherBean()
		{
		}

		/// <summary>
		/// Logs the raw coordinates, then raises tpsPredictChanged with the string getWeather
		/// returns; lat and lon are passed on unparsed.
		/// </summary>
		public void getMeteo(string lat, string lon)
		{
			Logger.Info(" " + lat + " " + lon);
			FireStringEvent(GetWeatherInfo.getWeather(lat, lon));
		}


		// Méthodes pour activer l’évènement StringValue 
		public delegate void StringValueEventHandler(string val);

		public event StringValueEventHandler tpsPredictChanged;

		private void FireStringEvent(string val)
		{
			// on fait suivre l’événement à chacun qui s’y est enregistré 
			StringValueEventHandler handler = tpsPredictChanged;
			// The delegate is copied first, so it cannot become null between the check and the
			// call.
			if (handler != null)
				handler(val);
			// on utilise le pattern EventSet pour déléguer les responsabilités 
		}
	}
}
