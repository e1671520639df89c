using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElektrickePohony.Tests
{
    public class StartTests
    {
        [Fact]
        public void Sestaveni()
        {
            Assert.Equal(1, 1);
        }
    }
}
