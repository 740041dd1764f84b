/*
 * A user control standing for one pipe: files dropped on its panel, or passed to RouteFiles, are
 * moved into the destination folder of its PipeLayout through FileOperations, and then
 * PneumaticPipeFilesRouted is raised with the same list. The PipeLayout holds label, shortcut key,
 * destination and icon; assigning it refreshes the tooltip and icon and raises
 * PneumaticPipeModified. The context menu edits the layout through a dialog, picks a new
 * destination folder, or, after a Yes answer, raises PneumaticPipeRemoved, which is all this
 * control does to remove itself. Painting draws the shortcut key at the top left and the label at
 * the bottom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PneumaticTubes.Classes;
using PneumaticTubes.Types;
using PneumaticTubes.EventHandlerParameters;
using PneumaticTubes.Entities;

namespace PneumaticTubes.Controls
{
    public partial class BasicPipe : UserControl, IPipe
    {
        /// <summary>
        /// Null until the property setter runs or the getter first creates the default layout.
        /// </summary>
        private PipeLayout _pipeLayout = null;


        #region Events
        public delegate void PipeLayoutModifiedEventHandler ( object sender, PipeLayoutModifiedEventArgs e );
        public delegate void FilesRoutedEventHandler ( object sender, FilesRoutedEventArgs e );

        public event EventHandler PneumaticPipeRemoved;
        public void InvokePneumaticPipeRemoved ( EventArgs e )
        {
            // The null check lets each Invoke method run with no subscribers; raising a null event
            // would throw NullReferenceException.
            if ( PneumaticPipeRemoved != null )
                PneumaticPipeRemoved ( this, e );
        }

        public event PipeLayoutModifiedEventHandler PneumaticPipeModified;
        public void InvokePneumaticPipeModified ( PipeLayoutModifiedEventArgs e )
        {
            if ( PneumaticPipeModified != null )
                PneumaticPipeModified ( this, e );
        }

        public event FilesRoutedEventHandler PneumaticPipeFilesRouted;
        public void InvokePneumaticPipeFilesRouted ( FilesRoutedEventArgs e )
        {
            if ( PneumaticPipeFilesRouted != null )
                PneumaticPipeFilesRouted ( this, e );
        }
        #endregion



        #region Publics
        public PipeLayout PipeLayout
        {
            // Until a layout is assigned, the first read stores a default layout with an empty
            // label and no shortcut key, so changes made to that object are kept.
            get { return _pipeLayout ?? ( _pipeLayout = new PipeLayout ( string.Empty, Properties.Resources.TargetRootDirectory, Keys.None, PipeTypes.Basic ) ); }
            // The value must not be null, since SetToolTips and the PipeIcon read dereference it
            // before observers are told.
            set
            {
                _pipeLayout = value;
                SetToolTips ( value );
                fileDropArea.BackgroundImage = value.PipeIcon;
                // Refresh repaints at once so the key and label drawn by fileDropArea_Paint match
                // the new layout.
                fileDropArea.Refresh ();

                // Trigger any observers
                InvokePneumaticPipeModified ( new PipeLayoutModifiedEventArgs ( value ) );
            }
        }
        #endregion


        #region Constructors
        public BasicPipe ()
        {
            InitializeComponent ();
        }
        #endregion


        #region Publics
        /// <summary>
        /// Method intended for row editor to route files via click to transport route
        /// </summary>
        /// <param name="filenames"></param>
        public void RouteFiles ( List<string> filenames )
        {
            // Move means the files leave their source folders; reading PipeLayout here may create
            // the default layout if none was assigned.
            FileOperations fileOp = new FileOperations ()
            {
                DestinationFolder = PipeLayout.PipeDestination,
                FileOperationFunction = FileOperations.FileOperationFunctions.Move
            };

            // Names are joined with null characters, and the list ends in two more nulls: "a" gives
            // "a\0\0", while "a" and "b" give "a\0b\0\0". An empty list gives an empty string.
            string filelist = string.Join ( "\0", filenames );
            if ( filenames.Count > 0 )
                filelist += "\0\0";

            fileOp.pFrom = filelist;
            // The event below carries the list exactly as it was passed in, not a list of files
            // that were actually moved.
            fileOp.Execute ();

            InvokePneumaticPipeFilesRouted ( new FilesRoutedEventArgs ( filenames ) );
        }

        private void SetToolTips ( PipeLayout pipeLayout )
        {
            string toolTipText;

            toolTipManager.ToolTipTitle = pipeLayout.PipeLabel;
            // With key F1 and destination C:\Out the text is "Shortcut Key: F1", then "Transport
            // Route:", then a tab-indented "C:\Out", one per line.
            toolTipText = string
                            .Format (
                            "Shortcut Key: {0}\nTransport Route:\n\t{1}",
                            pipeLayout.ShortcutKey,
                            pipeLayout.PipeDestination );

            toolTipManager.SetToolTip ( fileDropArea, toolTipText );
        }

        public void ShowPipeLayoutDialog ()
        {
            using ( Forms.PipeLayoutDialog dlg = new Forms.PipeLayoutDialog ( PipeLayout ) )
            {
                // The dialog is owned by ParentForm, so it is modal to that window.
                var dialogResult = dlg.ShowDialog ( ParentForm );
                if ( dialogResult == DialogResult.OK )
                {
                    // Only OK replaces the layout, and through the setter, so tooltip, icon and
                    // PneumaticPipeModified all follow; Cancel leaves everything unchanged.
                    PipeLayout = dlg.PipeConfigurations;
                }
            }
        }
        #endregion


        #region Event Handlers
        private void Files_DragDrop ( object sender, DragEventArgs e )
        {
            // The FileDrop payload is an array of full paths; DragEnter has already refused drags
            // without it.
            List<string> filenames = ( ( string[] ) e.Data.GetData ( DataFormats.FileDrop, false ) ).ToList ();
            RouteFiles ( filenames );
        }

        private void Files_DragEnter ( object sender, DragEventArgs e )
        {
            // Any drag without file data gets None, so the drop is refused and Files_DragDrop is
            // not reached.
            e.Effect = e.Data.GetDataPresent ( DataFormats.FileDrop ) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void managePipeLayout_Click ( object sender, EventArgs e )
        {
            ShowPipeLayoutDialog ();
        }

        private void reroutePipeMenuItem_Click ( object sender, EventArgs e )
        {
            using ( var folderBrowser = new FolderBrowserDialog ()
            {
                ShowNewFolderButton = true,
                Description = Properties.Resources.PipeDestinationSelectDescription,
                SelectedPath = PipeLayout.PipeDestination
            } )
            {
                DialogResult dr = folderBrowser.ShowDialog ( this );
                if ( dr.Equals ( DialogResult.OK ) )
                {
                    // This changes the current layout object in place instead of assigning
                    // PipeLayout, so PneumaticPipeModified is not raised and the icon is not
                    // reloaded; only the tooltip is refreshed by hand.
                    PipeLayout.PipeDestination = folderBrowser.SelectedPath;
                    SetToolTips ( PipeLayout );
                }
            }
        }

        private void removePipeMenuItem_Click ( object sender, EventArgs e )
        {
            DialogResult dr = MessageBox
                                    .Show (
                                    Properties.Resources.Prompt_RemovePipe_Message,
                                    Properties.Resources.Prompt_GenericTitle,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1 );

            if ( dr.Equals ( DialogResult.Yes ) )
            {
                // The click's EventArgs are passed on to subscribers unchanged.
                InvokePneumaticPipeRemoved ( e );
            }
        }

        private void fileDropArea_Paint ( object sender, PaintEventArgs e )
        {
            // Draw in key label
            var yPos = fileDropArea.Height - ( this.Font.Height + 2 );
            // The key is drawn at the top left; with no key assigned Keys.None prints as "None".
            // For a height of 85 and a font height of 13, yPos is 85 - 15 = 70, leaving 2 pixels
            // under the label.
            TextRenderer
                    .DrawText (
                            e.Graphics,
                            PipeLayout.ShortcutKey.ToString (),
                            this.Font,
                            new Point ( 0, 0 ),
                            SystemColors.ControlText );

            TextRenderer
                .DrawText (
                        e.Graphics,
                        PipeLayout.PipeLabel,
                        this.Font,
                        new Point ( 0, yPos ),
                        SystemColors.ControlText );
        }
        #endregion

        /// <summary>
        /// Wired to Load by the designer but does nothing.
        /// </summary>
        private void BasicPipe_Load ( object sender, EventArgs e )
        {
        }



    }
}
