/*
 * Shows the name of one file from a chosen folder and lets the user step through that folder's
 * files. Setting ConveyorBeltSource, directly or by dropping a folder on the control, fills
 * FilesList and selects the first file. NavigateFiles moves CurrentFile within FilesList, and each
 * change of CurrentFile repaints the name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PneumaticTubes.Types;

namespace PneumaticTubes.Controls
{
    public partial class ConveyorBelt : UserControl
    {
        private DirectoryInfo _conveyorBeltSource = null;
        private FileInfo _currentFile = null;


        #region Publics
        public DirectoryInfo ConveyorBeltSource
        {
            // Until a folder is assigned, every read returns a new default for the root directory.
            get { return _conveyorBeltSource ?? new DirectoryInfo ( Properties.Resources.TargetRootDirectory ); }
            set
            {
                // Loads the folder's files sorted by name and shows the first one.
                _conveyorBeltSource = value;
                // An empty folder gives an empty list, so FirstOrDefault below yields null and the
                // control paints "No files".
                FilesList = value == null ? null : value.GetFiles ().OrderBy ( file => file.Name ).ToList ();
                CurrentFile = FilesList == null ? null : FilesList.FirstOrDefault ();
            }
        }

        public List<FileInfo> FilesList { get; set; }

        public FileInfo CurrentFile
        {
            get { return _currentFile; }
            set
            {
                _currentFile = value;
                // Invalidate queues a repaint so ConveyorBelt_Paint draws the new name.
                Invalidate ();
            }
        }
        #endregion


        #region Constructors
        public ConveyorBelt ()
        {
            InitializeComponent ();
        }
        #endregion


        #region Publics
        /// <summary>
        /// Shows the previous or the next file, staying at either end
        /// </summary>
        public void NavigateFiles ( Navigate direction )
        {
            if ( FilesList == null || FilesList.Count == 0 )
                return;

            // IndexOf gives -1 when CurrentFile is null or not in the list, so forward lands on
            // index 0 and back gives -2.
            int index = FilesList.IndexOf ( CurrentFile ) + ( direction == Navigate.GoBack ? -1 : 1 );
            // The clamp keeps the index in range: with 3 files at index 2, forward gives 3,
            // clamped to 2; back from 0 gives -1, clamped to 0.
            CurrentFile = FilesList[ Math.Max ( 0, Math.Min ( index, FilesList.Count - 1 ) ) ];
        }
        #endregion


        #region Event Handlers
        private void ConveyorBelt_DragEnter ( object sender, DragEventArgs e )
        {
            // Only file drops are accepted; with None the drop is refused and
            // ConveyorBelt_DragDrop is not raised.
            e.Effect = e.Data.GetDataPresent ( DataFormats.FileDrop ) ? DragDropEffects.Link : DragDropEffects.None;
        }

        private void ConveyorBelt_DragDrop ( object sender, DragEventArgs e )
        {
            // A dropped folder becomes the source.
            string folder = ( ( string[] ) e.Data.GetData ( DataFormats.FileDrop, false ) ).First ();
            // Only the first dropped item is checked, and a plain file is ignored, leaving the
            // current source unchanged.
            if ( Directory.Exists ( folder ) )
                ConveyorBeltSource = new DirectoryInfo ( folder );
        }

        private void ConveyorBelt_Paint ( object sender, PaintEventArgs e )
        {
            // The name is vertically centred and cut with an ellipsis when wider than the control.
            TextRenderer
                .DrawText (
                        e.Graphics,
                        CurrentFile == null ? "No files" : CurrentFile.Name,
                        this.Font,
                        ClientRectangle,
                        SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis );
        }
        #endregion
    }
}
