/*
 * Sends a text message to an SMS gateway with one HTTP GET and logs the outcome; SMS_API_URL, when
 * set, overrides the default host.
 */
using WComp.Util;
using System;
using System.Net;
using System.IO;

namespace SMS
{
    public static class SMS_API
    {
        public static void sendMessage(String message)
        {
            // A null message becomes an empty msg; others are percent-escaped so spaces or
            // ampersands cannot break the query.
            string uri = (Environment.GetEnvironmentVariable("SMS_API_URL") ?? "https://smsapi.free-mobile.fr") + "/sendmsg?user=YOUR_USER_ID&pass=YOUR_API_KEY&msg=" + (message == null ? "" : Uri.EscapeDataString(message));

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = "GET";
            request.Accept = "application/json";

            try
            {
                // HTTP errors raise WebException, logged rather than thrown.
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    //SMS Sent
                    Logger.Info("Ok C'est bon tout est envoye");
                }
            }
            catch(WebException)
            {
                //if sendings failed
                Logger.Info("Erreur d'envoi SMS");
            }
            
        }
    }
}
