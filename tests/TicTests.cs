using System.Threading;
using WComp.Beans;
using Xunit;

namespace Tests
{
    public class TicTests
    {
        // Le premier tour dort les 10 s par défaut : SleepVal n'est lu qu'au tour suivant.
        [Fact]
        public void Tic_DeclencheNbEventFois()
        {
            Tic tic = new Tic();
            tic.SleepVal = 50;
            tic.NbEvent = 2;
            int compte = 0;
            tic.Output_Sample += delegate () { Interlocked.Increment(ref compte); };
            Thread.Sleep(11000);
            tic.Stop();
            Assert.Equal(2, compte);
        }

        [Fact]
        public void Tic_StopPuisStart()
        {
            Tic tic = new Tic();
            tic.SleepVal = 50;
            tic.NbEvent = -1;
            int compte = 0;
            tic.Output_Sample += delegate () { Interlocked.Increment(ref compte); };
            Thread.Sleep(10500);
            tic.Stop();
            Thread.Sleep(200);
            int arrete = compte;
            Assert.True(arrete > 0);
            Thread.Sleep(300);
            Assert.Equal(arrete, compte);
            tic.Start();
            Thread.Sleep(300);
            tic.Stop();
            Assert.True(compte > arrete);

            // Start pendant que l'ancien thread dort encore : une seule boucle doit tourner
            int avant = compte;
            tic.Start();
            Thread.Sleep(1000);
            tic.Stop();
            Assert.InRange(compte - avant, 10, 22);
        }
    }
}
