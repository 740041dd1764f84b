/*
 * Exercise the conveyor belt both inside a running switchboard and on its own. The switchboard
 * cases start a fresh board with Harness.Start, which deletes the settings file first. They reach
 * private controls by field name and raise key and drag events through the protected On...
 * methods, so the board's own handlers run as they would for real input.
 */
using System.IO;
using System.Windows.Forms;
using PneumaticTubes.Controls;
using PneumaticTubes.Forms;
using PneumaticTubes.Types;
using Xunit;
using static PneumaticTubes.Tests.Harness;

namespace PneumaticTubes.Tests {
    public class ConveyorBeltTests {
        [Fact]
        public void CtrlArrowsWalkThroughTheFilesAndStayAtTheEnds() {
            using (Switchboard board = Start()) {
                ConveyorBelt belt = Field<ConveyorBelt>(board, "conveyorBeltUI");
                // The files are written b.txt first, yet the expected walk shows the belt placing
                // a.txt ahead of it.
                belt.ConveyorBeltSource = new DirectoryInfo(NewFolder("b.txt", "a.txt"));
                string[] seen = new string[4];
                Keys[] presses = { Keys.Left, Keys.Right, Keys.Right, Keys.Left };
                for (int i = 0; i < presses.Length; i++) {
                    Raise(board, "OnKeyUp", new KeyEventArgs(Keys.Control | presses[i]));
                    seen[i] = belt.CurrentFile.Name;
                }

                // Left at the first file stays on a.txt, Right reaches b.txt, a second Right stays
                // on b.txt at the end, and Left comes back to a.txt.
                Assert.Equal(new[] { "a.txt", "b.txt", "b.txt", "a.txt" }, seen);
            }
        }

        [Fact]
        public void ADroppedFolderBecomesTheSource() {
            using (Switchboard board = Start()) {
                ConveyorBelt belt = Field<ConveyorBelt>(board, "conveyorBeltUI");
                string folder = NewFolder("a.txt");
                DataObject file = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(folder, "a.txt") });
                // A dropped file, rather than a folder, leaves the source at the root that a first
                // start gives.
                Raise(belt, "OnDragDrop", new DragEventArgs(file, 0, 0, 0, DragDropEffects.All, DragDropEffects.Link));
                Assert.Equal("/", belt.ConveyorBeltSource.FullName);

                // Dropping the folder itself makes it the source and its only file the current
                // one.
                Raise(belt, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Link));
                Assert.Equal(folder, belt.ConveyorBeltSource.FullName);
                Assert.Equal("a.txt", belt.CurrentFile.Name);
            }
        }

        [Fact]
        public void ToolbarAndMenuTogglesStayInStep() {
            using (Switchboard board = Start()) {
                // Each toggle has both a toolbar button and a menu item; clicking either one must
                // flip the state and also update the other's check mark.
                Click(board, "toggleConveyorBeltButton");
                Assert.True(Field<GroupBox>(board, "conveyorBelt").Visible);
                Assert.True(Field<ToolStripMenuItem>(board, "queuePackagesMenuItem").Checked);
                Click(board, "queuePackagesMenuItem");
                Assert.False(Field<GroupBox>(board, "conveyorBelt").Visible);
                Assert.False(Field<ToolStripButton>(board, "toggleConveyorBeltButton").Checked);

                Click(board, "alwaysOnTopToolButton");
                Assert.True(board.TopMost);
                Assert.True(Field<ToolStripMenuItem>(board, "alwaysOnTopMenuItem").Checked);
                Click(board, "alwaysOnTopMenuItem");
                Assert.False(board.TopMost);
                Assert.False(Field<ToolStripButton>(board, "alwaysOnTopToolButton").Checked);
            }
        }

        [Fact]
        public void NoFilesShowNothingAndNavigateNowhere() {
            using (ConveyorBelt belt = new ConveyorBelt()) {
                // A belt with no source at all must navigate without throwing and show no file.
                belt.NavigateFiles(Navigate.GoForward);
                Assert.Null(belt.CurrentFile);

                belt.ConveyorBeltSource = new DirectoryInfo(NewFolder());
                belt.NavigateFiles(Navigate.GoBack);
                Assert.Empty(belt.FilesList);
                Assert.Null(belt.CurrentFile);
            }
        }
    }
}
