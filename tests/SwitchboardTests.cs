/*
 * Check the switchboard's start, its close prompt, the settings round trip and its menu commands.
 * Every modal dialog is answered through Harness.Answer, whose timer finds the newest modal form
 * while the action that opened it is still blocked. Tests that save settings start a second board
 * with keepSettings, so the same file is read back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PneumaticTubes.Classes;
using PneumaticTubes.Controls;
using PneumaticTubes.Entities;
using PneumaticTubes.Forms;
using PneumaticTubes.Types;
using Xunit;
using static PneumaticTubes.Tests.Harness;

namespace PneumaticTubes.Tests {
    public class SwitchboardTests {
        [Fact]
        public void FirstStartHasNoTubesAndTheRootOnTheBelt() {
            using (Switchboard board = Start()) {
                Assert.Empty(Pipes(board));
                Assert.Equal("/", Field<ConveyorBelt>(board, "conveyorBeltUI").ConveyorBeltSource.FullName);
                Assert.False(Field<GroupBox>(board, "conveyorBelt").Visible);
                Assert.True(board.ShowPipeMaintenanceOnCreateToggle);
            }
        }

        [Fact]
        public void ClosingAsksAndOnlyYesSavesAndCloses() {
            // The board is not wrapped in a using block, because the Yes answer below closes and
            // disposes it.
            Switchboard board = Start();
            // No cancels the close, so the board stays shown and no settings file is written.
            Answer(Press(DialogResult.No), board.Close);
            Assert.True(board.Visible);
            Assert.False(File.Exists(SettingsFile));

            Answer(Press(DialogResult.Yes), board.Close);
            Assert.True(board.IsDisposed);
            Assert.True(File.Exists(SettingsFile));
        }

        [Fact]
        public void TheNextStartBringsBackWhatWasSaved() {
            string source = NewFolder("a.txt"), destination = NewFolder();
            Switchboard board = Start();
            // The numeric keypad blueprint gives ten tubes, so the second start can show that the
            // untouched tubes survive alongside the edited first one.
            Click(board, "blueprintNumericKeypadMenuItem");
            Pipes(board)[0].PipeLayout = new PipeLayout("Docs", destination, Keys.F5, PipeTypes.Basic);
            Field<ConveyorBelt>(board, "conveyorBeltUI").ConveyorBeltSource = new DirectoryInfo(source);
            board.ShowPipeMaintenanceOnCreateToggle = false;
            board.Location = new Point(40, 30);
            Answer(Press(DialogResult.Yes), board.Close);

            // The board variable is reused; this using disposes only the second board, since the
            // first one closed itself on Yes.
            using (board = Start(keepSettings: true)) {
                PipeLayout first = Pipes(board)[0].PipeLayout;
                Assert.Equal(new object[] { "Docs", destination, Keys.F5 }, new object[] { first.PipeLabel, first.PipeDestination, first.ShortcutKey });
                Assert.Equal("8", Pipes(board)[1].PipeLayout.PipeLabel);
                Assert.Equal(10, Pipes(board).Count);
                Assert.Equal(new Size(290, 570), board.Size);
                Assert.Equal(new Point(40, 30), board.Location);
                Assert.Equal(source, Field<ConveyorBelt>(board, "conveyorBeltUI").ConveyorBeltSource.FullName);
                Assert.False(board.ShowPipeMaintenanceOnCreateToggle);
            }
        }

        [Fact]
        public void AGoneSourceFolderGivesTheRoot() {
            string source = NewFolder();
            // The settings file is written directly with nothing but a source folder, which is
            // then deleted so the next start meets a path that no longer exists.
            new SettingsManager { Settings = { ConveyorSource = source } }.SaveSettings();
            Directory.Delete(source);

            using (Switchboard board = Start(keepSettings: true)) {
                Assert.Equal("/", Field<ConveyorBelt>(board, "conveyorBeltUI").ConveyorBeltSource.FullName);
            }
        }

        [Fact]
        public void AnUnreadableSettingsFileWarnsAndIsSavedAnew() {
            File.WriteAllText(SettingsFile, "not settings");
            Switchboard board = null;
            Form warning = null;
            // Showing the board loads the settings, and the warning is modal during that load, so
            // Start itself is the action that Answer wraps.
            Answer(dialog => { warning = dialog; dialog.DialogResult = DialogResult.OK; }, () => board = Start(keepSettings: true));
            Assert.NotNull(warning);
            Assert.Empty(Pipes(board));

            // Closing with Yes writes a fresh file over the unreadable one; a new manager then
            // loads it and finds the root as the source.
            Answer(Press(DialogResult.Yes), board.Close);
            SettingsManager settings = new SettingsManager();
            settings.LoadSettings();
            Assert.True(settings.LoadSuccessful);
            Assert.Equal("/", settings.Settings.ConveyorSource);
        }

        [Fact]
        public void BlueprintsAddTheirTubes() {
            using (Switchboard board = Start()) {
                Click(board, "blueprintNumericKeypadMenuItem");
                // The order follows the keypad's rows from top to bottom, and the first tube's key
                // is keypad seven.
                Assert.Equal(new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0" }, Pipes(board).Select(pipe => pipe.PipeLayout.PipeLabel));
                Assert.Equal(Keys.NumPad7, Pipes(board)[0].PipeLayout.ShortcutKey);

                Click(board, "blueprintPersonalFoldersMenuItem");
                // The personal folders blueprint appends five tubes after the keypad's ten. Index
                // 12 is the third of them; each is labelled with its folder's last path part and
                // given a key of its own.
                PipeLayout pictures = Pipes(board)[12].PipeLayout;
                Assert.Equal(15, Pipes(board).Count);
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), pictures.PipeDestination);
                Assert.Equal(Path.GetFileName(pictures.PipeDestination), pictures.PipeLabel);
                Assert.Equal(5, Pipes(board).Skip(10).Select(pipe => pipe.PipeLayout.ShortcutKey).Distinct().Count());
            }
        }

        [Fact]
        public void PreferencesTurnTheLayoutDialogOnNewTubesOff() {
            using (Switchboard board = Start()) {
                // Cancel discards the unchecked box, since only the OK handler writes the
                // preference back to the board.
                Answer(dialog => {
                    Field<CheckBox>(dialog, "showPipeMaintenanceOnCreateCheckBox").Checked = false;
                    Field<Button>(dialog, "cancelButton").PerformClick();
                }, () => Click(board, "preferencesMenuItem"));
                Assert.True(board.ShowPipeMaintenanceOnCreateToggle);

                Answer(dialog => {
                    Field<CheckBox>(dialog, "showPipeMaintenanceOnCreateCheckBox").Checked = false;
                    Field<Button>(dialog, "okButton").PerformClick();
                }, () => Click(board, "preferencesMenuItem"));
                Form opened = null;
                // With the preference off, a new tube is added without any modal dialog, so the
                // answer never runs and opened stays null.
                Answer(dialog => { opened = dialog; dialog.Close(); }, () => Click(board, "newPipeMenuItem"));
                Assert.Null(opened);
                Assert.Single(Pipes(board));
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion() {
            using (Switchboard board = Start()) {
                string text = null;
                Answer(dialog => {
                    text = Field<Label>(dialog, "titleLabel").Text + " " + Field<Label>(dialog, "versionLabel").Text;
                    dialog.Close();
                }, () => Click(board, "aboutMenuItem"));
                Assert.Equal("Pneumatic Tubes Switchboard Version 1.0.0.0", text);
            }
        }

        [Fact]
        public void VisitSiteHandsTheLinkToTheOpener() {
            string bin = NewFolder(), said = Path.Combine(bin, "said");
            // The script writes its first argument to a temporary file and then renames it, so the
            // polling below never reads a half-written result.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > " + said + ".tmp && mv " + said + ".tmp " + said + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes a program started by the name xdg-open
            // resolve to this script.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                using (Switchboard board = Start()) {
                    Answer(Press(DialogResult.OK), () => Click(board, "visitSiteMenuItem"));
                }
                // The opener may finish after the click returns, so the result is awaited by
                // polling every 50 ms for at most ten seconds.
                Stopwatch waited = Stopwatch.StartNew();
                while (!File.Exists(said) && waited.Elapsed.TotalSeconds < 10) {
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("https://example.com/", File.ReadAllText(said));
            } finally {
                // PATH is restored even on failure; the assembly runs tests one at a time, so no
                // other test sees the change in the meantime.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
