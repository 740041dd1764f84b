using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PneumaticTubes.Entities;

namespace PneumaticTubes.Forms {
    public partial class RecycleBin : Form {

        /// <summary>
        /// The removed pipes to list
        /// </summary>
        public List<PipeLayout> RecycledPipes { get; set; }

        /// <summary>
        /// The pipes selected for restoring, in a list of their own
        /// </summary>
        public List<PipeLayout> SelectedPipes {
            get { return recycledPipesListBox.SelectedItems.Cast<PipeLayout>().ToList(); }
        }

        /// <summary>
        /// Initializes the class
        /// </summary>
        public RecycleBin() {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the removed pipes by label
        /// </summary>
        /// <param name="sender">RecycleBin</param>
        /// <param name="e">EventArgs</param>
        private void RecycleBin_Load(object sender, EventArgs e) {
            recycledPipesListBox.Items.AddRange(RecycledPipes.ToArray());
        }
    }
}
