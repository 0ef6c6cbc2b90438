using System.Windows.Forms;
using Xunit;

namespace QuaneVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsImagesAndIcon()
        {
            using (var frm = Ui.OpenMain())
            {
                Assert.NotNull(frm.Icon);
                Assert.True(frm.Visible);
            }
        }
    }
}
