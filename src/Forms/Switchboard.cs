using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PneumaticTubes.Classes;
using PneumaticTubes.Controls;
using PneumaticTubes.Entities;
using PneumaticTubes.EventHandlerParameters;
using PneumaticTubes.Types;
using PneumaticTubes.Properties;

namespace PneumaticTubes.Forms {
    public partial class Switchboard : Form {

        /// <summary>
        /// Track all pipes that are "removed" by the user
        /// </summary>
        private List<PipeLayout> RecycleBin { get; set; }

        /// <summary>
        /// Is the pipe maintenance dialog shown when a new pipe is created?
        /// </summary>
        public bool ShowPipeMaintenanceOnCreateToggle { get; set; }

        /// <summary>
        /// Generates a pipe based off of a pipe layout object
        /// </summary>
        /// <param name="pipeLayout">The pipe layout to use</param>
        /// <returns>BasicPipe</returns>
        private BasicPipe GeneratePipe(PipeLayout pipeLayout) {
            BasicPipe pipe = new BasicPipe { PipeLayout = pipeLayout };
            // Every pipe is created here, so these subscriptions are what let removal, edits and
            // routing reach the switchboard.
            pipe.PneumaticPipeRemoved += PipeRemoved_EventHandler;
            pipe.PneumaticPipeModified += PipeModified_EventHandler;
            pipe.PneumaticPipeFilesRouted += FilesRouted_EventHandler;

            activePipesContainer.Controls.Add(pipe);

            return pipe;
        }

        /// <summary>
        /// Create a new pipe to add to the containe
        /// </summary>
        private void CreateNewPipe() {
            // Count-based, so names can repeat. With three pipes, removing "Tube 2" leaves two,
            // and the next pipe is again "Tube 3".
            string pipeName = string.Format("Tube {0}", (1 + activePipesContainer.Controls.Count));
            Image pipeIcon = Utilities.GetRandomIconFromResource();

            // A new pipe starts with no shortcut key, so it can only be triggered from the
            // keyboard once a key is assigned.
            PipeLayout pipeLayout = new PipeLayout(pipeName, Resources.TargetRootDirectory, Keys.None, PipeTypes.Basic) { PipeIcon = pipeIcon };
            BasicPipe pipe = GeneratePipe(pipeLayout);

            // The dialog opens after the pipe is already in the container.
            if (ShowPipeMaintenanceOnCreateToggle) {
                pipe.ShowPipeLayoutDialog();
            }
        }

        /// <summary>
        /// Removes the pipe from view
        /// </summary>
        /// <param name="sender">BasicPipe</param>
        /// <param name="eventArgs">EventArgs</param>
        private void PipeRemoved_EventHandler(object sender, EventArgs eventArgs) {
            // An exact type match, so a sender of a type derived from BasicPipe is neither
            // recycled nor removed.
            if (sender.GetType().Equals(typeof(BasicPipe)) == true) {
                // The same layout instance goes to the bin, so restoring it brings back the pipe's
                // name, target, key and icon.
                RecycleBin.Add(((BasicPipe)sender).PipeLayout);
                activePipesContainer.Controls.Remove(sender as Control);
                ((Control)sender).Dispose();
            }
        }

        /// <summary>
        /// Modifies the pipe based off of the changes from the maintenance form
        /// </summary>
        /// <param name="sender">BasicPipe</param>
        /// <param name="e">PipeLayoutModifiedEventArgs</param>
        private void PipeModified_EventHandler(object sender, PipeLayoutModifiedEventArgs e) {
        }

        /// <summary>
        /// Whenever a pipe routes files
        /// </summary>
        /// <param name="sender">BasicPipe</param>
        /// <param name="e">FilesRoutedEventArgs</param>
        private void FilesRouted_EventHandler(object sender, FilesRoutedEventArgs e) {
            // Reloads the conveyor belt so routed files leave it, and walks back to the place it
            // was at, which now shows the next file.
            int position = conveyorBeltUI.FilesList == null ? 0 : conveyorBeltUI.FilesList.IndexOf(conveyorBeltUI.CurrentFile);
            conveyorBeltUI.ConveyorBeltSource = conveyorBeltUI.ConveyorBeltSource;
            for (; position > 0; position--) {
                conveyorBeltUI.NavigateFiles(Navigate.GoForward);
            }
        }

        /// <summary>
        /// Gets or sets the current blueprint for the active pipes
        /// </summary>
        private BlueprintDefinitions BlueprintRenderer {
            get {
                BlueprintDefinitions renderer = new BlueprintDefinitions { SwitchboardSize = Size };
                // The cast in this loop relies on the container holding only BasicPipe controls;
                // any other control type would throw an InvalidCastException.
                foreach(BasicPipe pipe in activePipesContainer.Controls) {
                    renderer.Pipes.Add(pipe.PipeLayout);
                }
                return renderer;
            }
            // Existing pipes are kept and the blueprint's pipes are appended after them. The
            // window is resized, and any layout without an icon gets a random one, which changes
            // the object passed in.
            set {
                Size = value.SwitchboardSize;
                foreach (PipeLayout pipeLayout in value.Pipes) {
                    if (pipeLayout.PipeIcon == null) {
                        pipeLayout.PipeIcon = Utilities.GetRandomIconFromResource();
                    }
                    GeneratePipe(pipeLayout);
                }
            }
        }

        /// <summary>
        /// Reads Settings from the default settings file
        /// </summary>
        private void LoadFromSettingsFile() {
            SettingsManager settingsManager = new SettingsManager();
            // Loads from whatever Filename a new SettingsManager starts with, while saving uses
            // SettingsManager.DefaultSettingsFilePath.
            LoadFromSettingsFile(settingsManager.Filename);
        }

        /// <summary>
        /// Reads Settings from a file
        /// </summary>
        /// <param name="settingsFile">[String] The name of the file to load Settings from</param>
        private void LoadFromSettingsFile(string settingsFile) {
            if (File.Exists(settingsFile) == true) {
                SettingsManager settingsManager = new SettingsManager { Filename = settingsFile };
                settingsManager.LoadSettings();

                // A failed read leaves the form as designed. Unlike the missing-file branch,
                // ShowPipeMaintenanceOnCreateToggle then stays false.
                if (settingsManager.LoadSuccessful.Equals(false)) {
                    MessageBox.Show(Resources.Prompt_CouldNotLoadSettingsFile_Message, Resources.Prompt_GenericTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (settingsManager.Settings != null) {
                    if (settingsManager.Settings.ConveyorSource != null) {
                        // Falls back to the root directory when the saved source folder no longer
                        // exists. A null source leaves the designer value in place.
                        string directory = Directory.Exists(settingsManager.Settings.ConveyorSource) ? settingsManager.Settings.ConveyorSource : Resources.TargetRootDirectory;
                        conveyorBeltUI.ConveyorBeltSource = new DirectoryInfo(directory);
                    }

                    if (settingsManager.Settings.ActivePipes != null) {
                        // At load the container is still empty, so appending gives exactly the
                        // saved pipes.
                        BlueprintRenderer = settingsManager.Settings.ActivePipes;
                    }

                    ShowPipeMaintenanceOnCreateToggle = settingsManager.Settings.ShowPipeMaintenanceOnCreate;
                    Location = settingsManager.Settings.MainWindowLocation;
                }
            } else {
                conveyorBeltUI.ConveyorBeltSource = new DirectoryInfo(Resources.TargetRootDirectory);
                ShowPipeMaintenanceOnCreateToggle = true;
            }
        }

        /// <summary>
        /// Saves all Settings to a file
        /// </summary>
        /// <param name="settingsFile">[String] The file to save all Settings to</param>
        private void SaveSettings(string settingsFile) {
            // The nested initializer assigns into the Settings object the SettingsManager already
            // holds; it does not create one, so a null Settings there would throw a
            // NullReferenceException.
            SettingsManager settingsManager = new SettingsManager {
                Filename = settingsFile,
                Settings = { ActivePipes = BlueprintRenderer, ShowPipeMaintenanceOnCreate = ShowPipeMaintenanceOnCreateToggle, MainWindowLocation = Location, ConveyorSource = conveyorBeltUI.ConveyorBeltSource.FullName, ConveyorBeltDisplayed = conveyorBeltUI.Visible }
            };
            settingsManager.SaveSettings();
        }

        /// <summary>
        /// The default method to save the Settings
        /// </summary>
        private void SaveSettings() {
            SaveSettings(SettingsManager.DefaultSettingsFilePath);
        }

        /// <summary>
        /// Initailizes the class
        /// </summary>
        public Switchboard() {
            InitializeComponent();

            // Created after InitializeComponent and before Load, so the bin exists before any pipe
            // can be removed.
            RecycleBin = new List<PipeLayout>();
        }

        /// <summary>
        /// Initial load of the switchboard
        /// </summary>
        /// <param name="sender">Switchboard</param>
        /// <param name="e">EventArgs</param>
        private void Switchboard_Load(object sender, EventArgs e) {
            // Syncs the toolbar button and the group box with the menu item's checked state. The
            // designer sets no Checked value, so the conveyor belt starts hidden.
            queuePackagesMenuItem_Click(queuePackagesMenuItem, e);
            LoadFromSettingsFile();
        }

        /// <summary>
        /// Provide all keyboard shortcuts
        /// </summary>
        /// <param name="sender">Switchboard</param>
        /// <param name="e">KeyEventArgs</param>
        private void Switchboard_KeyUp(object sender, KeyEventArgs e) {
            // Exactly Control: with Ctrl+Shift+Left the keys go to the pipe branch instead.
            // KeyPreview is set in the designer, so keys pressed inside child controls arrive here
            // too.
            if (e.Modifiers == Keys.Control) {
                if (e.KeyCode == Keys.Left) {
                    conveyorBeltUI.NavigateFiles(Navigate.GoBack);
                } else if (e.KeyCode == Keys.Right) {
                    conveyorBeltUI.NavigateFiles(Navigate.GoForward);
                }
            } else {
                foreach (BasicPipe pipe in activePipesContainer.Controls) {
                    // KeyCode carries no modifier bits, and the first matching pipe in container
                    // order wins, so a second pipe with the same key is never triggered.
                    if (pipe.PipeLayout.ShortcutKey.Equals(e.KeyCode) && conveyorBeltUI.CurrentFile != null) {
                        // Only the file currently shown is routed, as a one-item list.
                        List<string> filenames = new List<string> { conveyorBeltUI.CurrentFile.FullName };
                        pipe.RouteFiles(filenames);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Ask all questions before closing the form
        /// </summary>
        /// <param name="sender">Switchboard</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void Switchboard_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a user close or Application.Exit prompts. Other close reasons, such as Windows
            // shutdown, neither prompt nor save.
            if (e.CloseReason.Equals(CloseReason.ApplicationExitCall) || e.CloseReason.Equals(CloseReason.UserClosing)) {
                DialogResult result = MessageBox.Show(Resources.Prompt_ApplicationClosing_Message, Resources.Prompt_GenericTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result.Equals(DialogResult.Yes)) {
                    SaveSettings();
                } else {
                    // Answering No cancels the close. Application.Exit can be cancelled this way
                    // too.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Create a new pipe
        /// </summary>
        /// <param name="sender">ToolStripButton</param>
        /// <param name="e">EventArgs</param>
        private void createNewPipeButton_Click(object sender, EventArgs e) {
            CreateNewPipe();
        }
        
        /// <summary>
        /// Makes the application always on top or not
        /// </summary>
        /// <param name="sender">ToolStripButton</param>
        /// <param name="e">EventArgs</param>
        private void alwaysOnTopToolButton_Click(object sender, EventArgs e) {
            // CheckOnClick has already flipped Checked before Click fires, so this reads the new
            // state. Setting the menu item's Checked raises no Click, so the two handlers never
            // loop.
            ToolStripButton button = sender as ToolStripButton;
            if (button != null) {
                alwaysOnTopMenuItem.Checked = button.Checked;
                TopMost = button.Checked;
            }
        }

        /// <summary>
        /// Toggles the conveyor belt visibility
        /// </summary>
        /// <param name="sender">ToolStripButton</param>
        /// <param name="e">EventArgs</param>
        private void toggleConveyorBeltButton_Click(object sender, EventArgs e) {
            // CheckOnClick has already flipped Checked, so this is the new visibility.
            ToolStripButton button = sender as ToolStripButton;
            if (button != null) {
                queuePackagesMenuItem.Checked = button.Checked;
                conveyorBelt.Visible = button.Checked;
            }
        }

        /// <summary>
        /// Close the application
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void closeApplicationMenuItem_Click(object sender, EventArgs e) {
            // Raises FormClosing with ApplicationExitCall, so the confirmation prompt still runs.
            Application.Exit();
        }

        /// <summary>
        /// Makes the application always on top or not
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void alwaysOnTopMenuItem_Click(object sender, EventArgs e) {
            // Mirrors the toolbar button; setting its Checked does not raise its Click.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null) {
                alwaysOnTopToolButton.Checked = menuItem.Checked;
                TopMost = menuItem.Checked;
            }
        }

        /// <summary>
        /// Toggles the conveyor belt visibility
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void queuePackagesMenuItem_Click(object sender, EventArgs e) {
            // Mirrors the toolbar button; setting its Checked does not raise its Click.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null) {
                toggleConveyorBeltButton.Checked = menuItem.Checked;
                conveyorBelt.Visible = menuItem.Checked;
            }
        }

        /// <summary>
        /// Open the about box application window
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void aboutMenuItem_Click(object sender, EventArgs e) {
            using (AboutBox about = new AboutBox()) {
                about.ShowDialog(this);
            }
        }

        /// <summary>
        /// Open the preferences application window
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void preferencesMenuItem_Click(object sender, EventArgs e) {
            using (Preferences preferences = new Preferences()) {
                preferences.ShowDialog(this);
            }
        }

        /// <summary>
        /// Grab the numeric keypad from blueprint templates
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void blueprintNumericKeypadMenuItem_Click(object sender, EventArgs e) {
            // Appends the template's pipes to the current ones and applies its window size.
            BlueprintRenderer = BlueprintTemplates.NumericKeypad();
        }

        /// <summary>
        /// Grab the personal folders from blueprint templates
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void blueprintPersonalFoldersMenuItem_Click(object sender, EventArgs e) {
            BlueprintRenderer = BlueprintTemplates.PersonalFolders();
        }

        /// <summary>
        /// Creates a new tube (pipe)
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void newPipeMenuItem_Click(object sender, EventArgs e) {
            CreateNewPipe();
        }

        /// <summary>
        /// Removes all but the conveyor belt controls from the switchboard
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void removeAllPipesMenuItem_Click(object sender, EventArgs e) {
            DialogResult result = MessageBox.Show(Resources.Prompt_RemoveAllPipes_Message, Resources.Prompt_GenericTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result.Equals(DialogResult.Yes)) {
                // Layouts are collected and the tiles disposed before Clear, over a copy of the
                // container's list, as a disposed tile leaves it. PipeRemoved is not raised here.
                foreach (BasicPipe pipe in activePipesContainer.Controls.Cast<BasicPipe>().ToList()) {
                    RecycleBin.Add(pipe.PipeLayout);
                    pipe.Dispose();
                }
                activePipesContainer.Controls.Clear();
            }
        }

        /// <summary>
        /// Goes to the pneumatic tubes website
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void visitSiteMenuItem_Click(object sender, EventArgs e) {
            DialogResult result = MessageBox.Show(Resources.Prompt_GotoPneumaticTubesSite_Message, Resources.Prompt_GenericTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result.Equals(DialogResult.OK)) {
                Utilities.BrowseTo(Resources.Link_LanteRix_Website);
            }
        }

        /// <summary>
        /// Takes you to PayPal to donate
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void donateMenuItem_Click(object sender, EventArgs e) {
            DialogResult result = MessageBox.Show(Resources.Prompt_GotoPaypal_Message, Resources.Prompt_GenericTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result.Equals(DialogResult.OK)) {
                Utilities.BrowseTo(Resources.Link_PayPal_Donation);
            }
        }

        /// <summary>
        /// Opens the RecycleBin form
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void recycleBinMenuItem_Click(object sender, EventArgs e) {
            using (RecycleBin recycleBin = new RecycleBin()) {
                // The dialog is handed the bin list itself.
                recycleBin.RecycledPipes = RecycleBin;

                DialogResult result = recycleBin.ShowDialog(this);

                if(result.Equals(DialogResult.OK)) {
                    foreach (PipeLayout pipelayout in recycleBin.SelectedPipes) {
                        // Restored layouts go straight to GeneratePipe, so they keep their
                        // existing icon and shortcut and are appended at the end.
                        GeneratePipe(pipelayout);
                        RecycleBin.Remove(pipelayout);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the pneumatic tubes help file (if it exists) or takes you to the online version
        /// </summary>
        /// <param name="sender">ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e) {
            string helpfilename = Directory.GetCurrentDirectory();
            // The separator is added only when needed. "C:\" gives "C:\PneumaticTubesHelp.pdf" and
            // "C:\App" gives "C:\App\PneumaticTubesHelp.pdf". The path depends on the working
            // directory, not the executable's folder.
            helpfilename = helpfilename.LastIndexOf("\\").Equals(helpfilename.Length - 1) ? Directory.GetCurrentDirectory() + "PneumaticTubesHelp.pdf" : Directory.GetCurrentDirectory() + "\\PneumaticTubesHelp.pdf";
            if (File.Exists(helpfilename)) {
                Utilities.BrowseTo(helpfilename);
            } else {
                DialogResult result = MessageBox.Show(Resources.Prompt_GotoOnlineGuide_Message, Resources.Prompt_GenericTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result.Equals(DialogResult.OK)) {
                    Utilities.BrowseTo(Resources.Link_PneumaticTubes_Guide);
                }
            }
        }
    }
}
