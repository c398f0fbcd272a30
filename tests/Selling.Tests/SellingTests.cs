using System.Linq;
using System.Windows.Forms;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Selling.Tests
{
    public class SellingTests
    {
        [Fact]
        public void J6_ScanCode_AddsItemAndTotal()
        {
            using (Pos pos = new Pos())
            {
                pos.Scan("6901234567892");
                pos.Scan("KKKL");
                Assert.Equal(2, pos.Cart.Count);
                Assert.Equal("￥7.00", pos.Total);
            }
        }
    }
}
