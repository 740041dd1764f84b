using System;
using System.Windows.Forms;

namespace PneumaticTubes.Forms {
    public partial class Preferences : Form {

        /// <summary>
        /// Initializes the class
        /// </summary>
        public Preferences() {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the preferences from the owner switchboard
        /// </summary>
        /// <param name="sender">Preferences</param>
        /// <param name="e">EventArgs</param>
        private void Preferences_Load(object sender, EventArgs e) {
            showPipeMaintenanceOnCreateCheckBox.Checked = ((Switchboard)Owner).ShowPipeMaintenanceOnCreateToggle;
        }

        /// <summary>
        /// Writes the preferences to the owner switchboard
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void okButton_Click(object sender, EventArgs e) {
            ((Switchboard)Owner).ShowPipeMaintenanceOnCreateToggle = showPipeMaintenanceOnCreateCheckBox.Checked;
        }
    }
}
