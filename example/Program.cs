using System;
using WComp.Beans;
using WComp.Util;

namespace Example
{
    // Fait la part du conteneur WComp : crée les beans, les relie, puis les décharge.
    public class Program
    {
        public static void Main(string[] args)
        {
            string lat = args[0];
            string lon = args[1];
            Tic tic = new Tic();
            WheatherBean meteo = new WheatherBean();
            SMS_Bean sms = new SMS_Bean();
            TimeToDry sechage = new TimeToDry();

            tic.Output_Sample += delegate () { meteo.getMeteo(lat, lon); };
            meteo.tpsPredictChanged += delegate (string val) { sms.Message = val; sms.sendSMS(true); };
            sechage.StringChanged += delegate (string val) { sms.Message = val; sms.sendSMS(true); };
            sechage.PropertyChanged += delegate (bool val) { Logger.Info(val.ToString()); };

            // chaque ligne lue est une mesure du capteur de linge : "true" ou "false", toute autre ligne est ignorée
            string ligne;
            bool mesure;
            while ((ligne = Console.ReadLine()) != null)
                if (bool.TryParse(ligne, out mesure))
                    sechage.Time(mesure);

            foreach (object bean in new object[] { tic, meteo, sms, sechage })
            {
                if (bean is IThreadCreator)
                    ((IThreadCreator)bean).Stop();
            }
        }
    }
}
