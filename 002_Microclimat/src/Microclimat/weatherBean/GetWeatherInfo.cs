/*
 * Fetches current conditions for a coordinate pair synchronously, deserializes the reply into
 * RootObject, logs the sunset time and returns the first condition's main label.
 */
using WComp.Util;
using JsonWeather;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;

namespace weatherBean
{
    public static class GetWeatherInfo
    {

        public static string getWeather(String lat, String lon)
        {
            // WEATHER_API_URL, when set, replaces the base address, and the path and query are
            // appended to it; lat and lon go in unencoded, as passed in.
            String monUrlHtml = (Environment.GetEnvironmentVariable("WEATHER_API_URL") ?? "http://api.openweathermap.org") + "/data/2.5/weather?lat=" +
                                 lat +
                                 "&lon=" +
                                 lon +
                                 "&APPID=YOUR_OPENWEATHERMAP_APPID";
            Logger.Info("Mon url :" + monUrlHtml);
            String meteoJSON = "";
            // Both using blocks dispose the response and the reader even when deserialization or
            // indexing throws; a failed request throws from GetResponse and leaves this method.
            using (WebResponse webRes = WebRequest.Create(monUrlHtml).GetResponse())
         
            using (StreamReader sr = new StreamReader(webRes.GetResponseStream()))
            {
                meteoJSON = sr.ReadToEnd();

                RootObject meteo = JsonConvert.DeserializeObject<RootObject>(meteoJSON);
                DateTime time = DateTime.UnixEpoch;
                time = time.AddSeconds(meteo.sys.sunset);
                Logger.Info("sunset = " + time);
                return meteo.weather[0].main;
            }
        }
    }
}
