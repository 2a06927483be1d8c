using System.Windows.Forms;
using Talvavan.EFSExplorerUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EFSExplorerUI.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void EachDialogShows()
        {
            foreach (Form form in new Form[] { new CreateDirectory(), new CreateFile(), new SpcVerify() })
            {
                using (form)
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.True(form.Visible);
                }
            }
        }
    }
}
