using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using WComp.Beans;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // SMS_Bean et WheatherBean contre le stand-in de stubs/Services, lancé ici sur cette machine.
    public class ServicesTests
    {
        static ServicesTests()
        {
            Environment.SetEnvironmentVariable("SMS_API_URL", "http://127.0.0.1:8090");
            Environment.SetEnvironmentVariable("WEATHER_API_URL", "http://127.0.0.1:8090");
            Thread serveur = new Thread(delegate () { Services.Program.Main(new string[] { "http://127.0.0.1:8090/" }); });
            serveur.IsBackground = true;
            serveur.Start();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 8090).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private static string Sortie(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter sortie = new StringWriter();
            Console.SetOut(sortie);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return sortie.ToString();
        }

        // Le capteur de linge : une ligne toutes les 1,1 s.
        private class Capteur : TextReader
        {
            private string[] lignes = { "", "true", "false" };
            private int i = 0;

            public override string ReadLine()
            {
                Thread.Sleep(1100);
                return i < lignes.Length ? lignes[i++] : null;
            }
        }

        [Fact]
        public void Example_EnvoieLeTempsDeSechage()
        {
            Console.SetIn(new Capteur());
            string sortie = Sortie(delegate () { Example.Program.Main(new string[] { "43.70", "7.27" }); });
            Assert.Contains("True", sortie);
            Assert.Contains("SMS for YOUR_USER_ID: 0:0:1", sortie);
            Assert.Contains("False", sortie);
        }

        [Fact]
        public void SendSMS_LivreLeMessage()
        {
            SMS_Bean sms = new SMS_Bean();
            sms.Message = "Linge sec à 18 h, été compris !";
            string sortie = Sortie(delegate () { sms.sendSMS(true); });
            Assert.Contains("SMS for YOUR_USER_ID: Linge sec à 18 h, été compris !", sortie);
            Assert.Contains("Ok C'est bon tout est envoye", sortie);
        }

        [Fact]
        public void SendSMS_MessageVideRefuse()
        {
            SMS_Bean sms = new SMS_Bean();
            sms.Message = "";
            string sortie = Sortie(delegate () { sms.sendSMS(true); });
            Assert.Contains("Erreur d'envoi SMS", sortie);
        }

        [Fact]
        public void GetMeteo_ConditionDuLieuLePlusProche()
        {
            WheatherBean meteo = new WheatherBean();
            string condition = null;
            meteo.tpsPredictChanged += delegate (string val) { condition = val; };
            meteo.getMeteo("43.71", "7.26");
            Assert.Equal("Clear", condition);
            meteo.getMeteo("48.4", "-4.5");
            Assert.Equal("Rain", condition);
        }
    }
}
