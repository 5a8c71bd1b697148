/*
 * These tests use a fresh form's freeboard page. They check that the deck length percentages leave
 * the rest to the after deck, that the deck heights set the hull description, and that overlong
 * decks post a status warning that clears once the length falls back.
 */
using Xunit;

namespace SpringSharpMono.Tests
{
    public class FreeboardTests
    {
        [Fact]
        public void DeckLengthsGiveAftDeckAndFreeboardsGiveDescription()
        {
            MainForm main = Ui.Open();
            try
            {
                FreeboardControl free = main.freeboardControl;
                // The page's Load has run during start-up: bow and stern are chosen.
                Assert.Equal(0, free.bow.SelectedIndex);
                Assert.Equal(0, free.stern.SelectedIndex);
                // The three lengths add up to 70, so the after deck takes the remaining 30, shown
                // in "n2" format under the current culture.
                free.fcLengthBox.Text = "25";
                free.fdLengthBox.Text = "35";
                free.qdLengthBox.Text = "10";
                Assert.Equal((30f).ToString("n2"), free.adLengthBox.Text);

                // With every height at 20 the deck has no step. Raising only the forecastle's aft
                // end to 26 is expected to turn the description into a raised forecastle.
                free.fcForBox.Text = free.fcAftBox.Text = free.fdForBox.Text = free.fdAftBox.Text = "20";
                free.adForBox.Text = free.adAftBox.Text = free.qdForBox.Text = free.qdAftBox.Text = "20";
                Assert.Equal("Hull has a flush deck", free.descriptionBox.Text);
                free.fcAftBox.Text = "26";
                Assert.Equal("Hull has raised forecastle", free.descriptionBox.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void DecksOverHundredPercentRaiseStatusWarning()
        {
            MainForm main = Ui.Open();
            try
            {
                const string warning = "Forecastle + forward deck + Quarter deck too long";
                // A forward deck of 70 percent, added to the other decks' lengths, goes past the
                // whole hull and raises the warning. At 30 it is expected to fit again.
                main.freeboardControl.fdLengthBox.Text = "70";
                Assert.Contains(warning, main.toolStripStatus.Text);
                main.freeboardControl.fdLengthBox.Text = "30";
                Assert.DoesNotContain(warning, main.toolStripStatus.Text);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
