using System.IO;
using Xunit;

namespace Testy
{
    public class OblastTest
    {
        [Fact]
        public void CteIniPresNahradu()
        {
            var o = new MultiGed.oblast(Path.Combine(System.AppContext.BaseDirectory, "data\\multikon.ini"));
            Assert.Equal("0", o.index);
            Assert.Equal("Horní Lhota", o.data[0]);
        }
    }
}
