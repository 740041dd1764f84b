using System.Windows.Forms;
using PneumaticTubes.Entities;
using PneumaticTubes.Properties;

namespace PneumaticTubes.Forms {
    public partial class PipeLayoutDialog : Form {

        /// <summary>
        /// The layout being edited; it is never changed here
        /// </summary>
        private readonly PipeLayout pipeLayout;

        /// <summary>
        /// The key last pressed in the shortcut key field
        /// </summary>
        private Keys shortcutKey;

        /// <summary>
        /// The edited label, destination and key, with the icon and type of the layout given
        /// </summary>
        public PipeLayout PipeConfigurations {
            get { return new PipeLayout(labelTextBox.Text, destinationTextBox.Text, shortcutKey, pipeLayout.PipeType) { PipeIcon = pipeLayout.PipeIcon }; }
        }

        /// <summary>
        /// Initializes the dialog with the layout to edit
        /// </summary>
        /// <param name="pipeLayout">The layout to edit</param>
        public PipeLayoutDialog(PipeLayout pipeLayout) {
            InitializeComponent();

            this.pipeLayout = pipeLayout;
            labelTextBox.Text = pipeLayout.PipeLabel;
            destinationTextBox.Text = pipeLayout.PipeDestination;
            shortcutKey = pipeLayout.ShortcutKey;
            shortcutKeyTextBox.Text = shortcutKey.ToString();
        }

        /// <summary>
        /// Picks the destination folder
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void browseButton_Click(object sender, System.EventArgs e) {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog { ShowNewFolderButton = true, Description = Resources.PipeDestinationSelectDescription, SelectedPath = destinationTextBox.Text }) {
                if (folderBrowser.ShowDialog(this).Equals(DialogResult.OK)) {
                    destinationTextBox.Text = folderBrowser.SelectedPath;
                }
            }
        }

        /// <summary>
        /// The key pressed in the field becomes the shortcut key
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">KeyEventArgs</param>
        private void shortcutKeyTextBox_KeyDown(object sender, KeyEventArgs e) {
            shortcutKey = e.KeyCode;
            shortcutKeyTextBox.Text = shortcutKey.ToString();
            e.SuppressKeyPress = true;
        }
    }
}
