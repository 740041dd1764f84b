/*
 * Check a single tube's layout dialog, rerouting, removal, the recycle bin and file routing. Most
 * cases add tubes through AddTube, which turns off the layout dialog on creation and then replaces
 * the new tube's layout. That way only the dialog under test opens. Tubes built on their own cover
 * behaviour that needs no switchboard.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PneumaticTubes.Controls;
using PneumaticTubes.Entities;
using PneumaticTubes.Forms;
using PneumaticTubes.Types;
using Xunit;
using static PneumaticTubes.Tests.Harness;

namespace PneumaticTubes.Tests {
    public class TubeTests {
        /// <summary>
        /// A board with one tube, made from the toolbar, routing to destination on key
        /// </summary>
        static BasicPipe AddTube(Switchboard board, string destination, Keys key) {
            // Turning the preference off first means the toolbar click opens no modal dialog that
            // would block the test.
            board.ShowPipeMaintenanceOnCreateToggle = false;
            Click(board, "createNewPipeButton");
            BasicPipe pipe = Pipes(board).Last();
            // The icon from the created layout is carried over, so the replacement layout keeps
            // it.
            pipe.PipeLayout = new PipeLayout("Docs", destination, key, PipeTypes.Basic) { PipeIcon = pipe.PipeLayout.PipeIcon };
            return pipe;
        }

        [Fact]
        public void NewTubeOpensItsLayoutDialogAndCancelKeepsTheLayout() {
            using (Switchboard board = Start()) {
                Form opened = null;
                // With the preference left on, the toolbar click opens the layout dialog, and
                // Cancel must keep the default layout.
                Answer(dialog => { opened = dialog; dialog.DialogResult = DialogResult.Cancel; }, () => Click(board, "createNewPipeButton"));

                Assert.IsType<PipeLayoutDialog>(opened);
                PipeLayout layout = Pipes(board).Single().PipeLayout;
                // The first tube gets the label Tube 1, the root as its destination and no
                // shortcut key.
                Assert.Equal(new object[] { "Tube 1", "/", Keys.None }, new object[] { layout.PipeLabel, layout.PipeDestination, layout.ShortcutKey });
                Assert.NotNull(layout.PipeIcon);
            }
        }

        [Fact]
        public void ManagePipeLayoutEditsLabelDestinationAndKey() {
            using (Switchboard board = Start()) {
                BasicPipe pipe = AddTube(board, "/", Keys.None);
                string destination = NewFolder();
                Answer(dialog => {
                    Field<TextBox>(dialog, "labelTextBox").Text = "Photos";
                    Field<TextBox>(dialog, "destinationTextBox").Text = destination;
                    // The key box takes its key from a KeyDown event rather than from its text.
                    Raise(Field<TextBox>(dialog, "shortcutKeyTextBox"), "OnKeyDown", new KeyEventArgs(Keys.F5));
                    Field<Button>(dialog, "okButton").PerformClick();
                }, () => Click(pipe, "managePipeLayouts"));

                Assert.Equal("Photos", pipe.PipeLayout.PipeLabel);
                Assert.Equal(Keys.F5, pipe.PipeLayout.ShortcutKey);
                // The tool tip on the drop area shows the key on one line and the route on the
                // next, indented by a tab.
                Assert.Equal("Shortcut Key: F5\nTransport Route:\n\t" + destination, Field<ToolTip>(pipe, "toolTipManager").GetToolTip(Field<Panel>(pipe, "fileDropArea")));
            }
        }

        [Fact]
        public void ReroutePipeTakesTheFolderPicked() {
            using (Switchboard board = Start()) {
                BasicPipe pipe = AddTube(board, "/", Keys.None);
                string destination = NewFolder();
                Action<Form> pick = dialog => {
                    // The reroute dialog keeps its folder browser in a field named owner; setting
                    // that browser's path and answering OK imitates a pick.
                    Field<FolderBrowserDialog>(dialog, "owner").SelectedPath = destination;
                    dialog.DialogResult = DialogResult.OK;
                };
                Answer(pick, () => Click(pipe, "reroutePipeMenuItem"));

                Assert.Equal(destination, pipe.PipeLayout.PipeDestination);
                Assert.EndsWith(destination, Field<ToolTip>(pipe, "toolTipManager").GetToolTip(Field<Panel>(pipe, "fileDropArea")));

                // A tube with no layout yet keeps the route too.
                using (BasicPipe unlaid = new BasicPipe()) {
                    Answer(pick, () => Click(unlaid, "reroutePipeMenuItem"));
                    Assert.Equal(destination, unlaid.PipeLayout.PipeDestination);
                }
            }
        }

        [Fact]
        public void RemovePipeAsksAndSendsTheTubeToTheBin() {
            using (Switchboard board = Start()) {
                BasicPipe pipe = AddTube(board, "/", Keys.None);
                // No keeps the tube; Yes removes it and moves that very layout object into the
                // bin.
                Answer(Press(DialogResult.No), () => Click(pipe, "removePipeMenuItem"));
                Assert.Single(Pipes(board));

                Answer(Press(DialogResult.Yes), () => Click(pipe, "removePipeMenuItem"));
                Assert.Empty(Pipes(board));
                Assert.Same(pipe.PipeLayout, Bin(board).Single());
            }
        }

        [Fact]
        public void RemoveAllTubesSendsEveryTubeToTheBin() {
            using (Switchboard board = Start()) {
                PipeLayout[] layouts = { AddTube(board, "/", Keys.A).PipeLayout, AddTube(board, "/", Keys.B).PipeLayout };
                Answer(Press(DialogResult.Yes), () => Click(board, "removeAllPipesMenuItem"));

                Assert.Empty(Pipes(board));
                // The bin holds both layouts in the order the tubes were made.
                Assert.Equal(layouts, Bin(board));
            }
        }

        [Fact]
        public void RecycleBinRestoresTheSelectedTubes() {
            using (Switchboard board = Start()) {
                PipeLayout[] layouts = { AddTube(board, "/", Keys.A).PipeLayout, AddTube(board, "/", Keys.B).PipeLayout };
                Answer(Press(DialogResult.Yes), () => Click(board, "removeAllPipesMenuItem"));
                Answer(dialog => {
                    ListBox list = Field<ListBox>(dialog, "recycledPipesListBox");
                    // The list shows each layout by its label, so index 1 is the tube made second.
                    Assert.Equal("Docs", list.GetItemText(list.Items[1]));
                    list.SetSelected(1, true);
                    Field<Button>(dialog, "okButton").PerformClick();
                }, () => Click(board, "recycleBinMenuItem"));

                // Only the selected layout comes back as a tube; the other one stays in the bin.
                Assert.Same(layouts[1], Pipes(board).Single().PipeLayout);
                Assert.Same(layouts[0], Bin(board).Single());
            }
        }

        [Fact]
        public void DroppedFilesAndFoldersMoveIntoTheDestination() {
            using (Switchboard board = Start()) {
                string source = NewFolder("a.txt"), destination = NewFolder();
                // An empty subfolder is dropped beside the file to show that folders move too.
                Directory.CreateDirectory(Path.Combine(source, "folder"));
                Panel dropArea = Field<Panel>(AddTube(board, destination, Keys.None), "fileDropArea");
                DataObject files = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(source, "a.txt"), Path.Combine(source, "folder") });
                Raise(dropArea, "OnDragDrop", new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));

                // The source being left empty shows that the items were moved, not copied.
                Assert.Empty(Directory.GetFileSystemEntries(source));
                Assert.True(File.Exists(Path.Combine(destination, "a.txt")));
                Assert.True(Directory.Exists(Path.Combine(destination, "folder")));
            }
        }

        [Fact]
        public void OnlyFilesMayBeDropped() {
            using (BasicPipe pipe = new BasicPipe()) {
                // Both events start with no effect; DragEnter must allow Copy for a file drop and
                // leave plain text refused.
                DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "a.txt"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                DragEventArgs files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "a.txt" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Raise(Field<Panel>(pipe, "fileDropArea"), "OnDragEnter", text);
                Raise(Field<Panel>(pipe, "fileDropArea"), "OnDragEnter", files);

                Assert.Equal(DragDropEffects.None, text.Effect);
                Assert.Equal(DragDropEffects.Copy, files.Effect);
            }
        }

        [Fact]
        public void ShortcutKeyMovesTheBeltsFileAndTheBeltMovesOn() {
            using (Switchboard board = Start()) {
                string source = NewFolder("a.txt", "b.txt", "c.txt"), destination = NewFolder();
                ConveyorBelt belt = Field<ConveyorBelt>(board, "conveyorBeltUI");
                belt.ConveyorBeltSource = new DirectoryInfo(source);
                AddTube(board, destination, Keys.F5);
                // Ctrl+Right moves the belt from a.txt to b.txt, then F5, the tube's key, sends
                // b.txt to the destination.
                Raise(board, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.Right));
                Raise(board, "OnKeyUp", new KeyEventArgs(Keys.F5));

                Assert.Equal(new[] { "b.txt" }, Directory.GetFiles(destination).Select(Path.GetFileName));
                Assert.Equal(new[] { "a.txt", "c.txt" }, belt.FilesList.Select(file => file.Name));
                // The belt drops the moved file from its list and moves on to the file after it.
                Assert.Equal("c.txt", belt.CurrentFile.Name);
            }
        }
    }
}
