/*
 * Saves an area through Home's toolbar and checks that saving the same name again is refused as a
 * duplicate. It then finds the first area through the toolbar's search dialog, which loads its
 * name and code back into the Area tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class SetupTests
    {
        private readonly frm_Home home;

        public SetupTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void AreaSavedThroughTheToolbarIsFoundBySearch()
        {
            string name = "Area " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ui.Click(home, "AreasToolStripMenuItem_Click");
            Ui.Get<TextBox>(home.frmArea, "txt_Area").Text = name;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());

            // The code is read after the first save so the reloaded code can be compared with it.
            string code = Ui.Get<TextBox>(home.frmArea, "txt_AreaCode").Text;

            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Get<TextBox>(home.frmArea, "txt_Area").Text = name;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.Equal("Duplicate Area name.", Ui.Messages.Single());

            // Ui.Pick double-clicks the row whose AreaName equals the name.
            Ui.Click(home, "SearchToolStripButton_Click", dialog => Ui.Pick(dialog, "dgv_Area", "AreaName", name, "dgv_Area_CellDoubleClick"));
            Assert.Equal(name, Ui.Get<TextBox>(home.frmArea, "txt_Area").Text);
            Assert.Equal(code, Ui.Get<TextBox>(home.frmArea, "txt_AreaCode").Text);
        }
    }
}
