using System.Collections.Generic;
using System.Threading;
using WComp.Beans;
using Xunit;

namespace Tests
{
    public class TimeToDryTests
    {
        [Fact]
        public void Time_MesureChaqueCharge()
        {
            TimeToDry sechage = new TimeToDry();
            List<string> evenements = new List<string>();
            sechage.PropertyChanged += delegate (bool val) { evenements.Add(val.ToString()); };
            sechage.StringChanged += delegate (string val) { evenements.Add(val); };

            sechage.Time(true);
            sechage.Time(true);
            Thread.Sleep(1500);
            sechage.Time(false);
            sechage.Time(false);
            Assert.Equal(new string[] { "True", "0:0:1", "False" }, evenements);

            evenements.Clear();
            sechage.Time(true);
            Thread.Sleep(2200);
            sechage.Time(false);
            Assert.Equal(new string[] { "True", "0:0:2", "False" }, evenements);

            // la propriété remise à false pendant une mesure, puis une nouvelle charge
            evenements.Clear();
            sechage.Time(true);
            sechage.haveClothesProperty = false;
            sechage.Time(true);
            Thread.Sleep(1200);
            sechage.Time(false);
            Assert.Equal(new string[] { "True", "False", "True", "0:0:1", "False" }, evenements);
        }
    }
}
