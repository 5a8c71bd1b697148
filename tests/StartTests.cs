/*
 * Opens a fresh main window and checks its default ship name and trim, and that the main tab
 * control holds seven pages with the hull, freeboard, guns, weapons, armour, engine and
 * performance controls in that order.
 */
using System.Windows.Forms;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithDefaultDesignAndEveryPage()
        {
            MainForm main = Ui.Open();
            try
            {
                Assert.Equal("Enter ship name", main.hullControl.shipNameBox.Text);
                Assert.Equal("50", main.performanceControl.trimBox.Text);
                TabControl tabs = Ui.Get<TabControl>(main, "tabControlMain");
                Assert.Equal(7, tabs.TabPages.Count);
                Control[] pages = { main.hullControl, main.freeboardControl, main.gunsControl, main.weaponsControl, main.armourControl, main.engineControl, main.performanceControl };
                for (int i = 0; i < pages.Length; i++)
                {
                    // Contains also finds controls nested deeper inside the page.
                    Assert.True(tabs.TabPages[i].Contains(pages[i]));
                }
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
