/*
 * A user control whose grid holds text columns followed by image columns. Image cells are filled
 * by dragging image files onto them, moved between cells with the left mouse button, and cleared
 * or removed through a context menu. Each image cell keeps its picture in Value and its file path
 * in Tag; a null Tag marks an empty cell, which shows the shared 10x10 blank bitmap. DragEnter
 * validates the dragged data and starts a background thread that loads the file into nextImage,
 * which marshals back to the UI thread to show a floating preview; DragOver moves that preview and
 * tracks the cell under the pointer, and DragDrop waits for the loader before writing the image.
 * clearAllImageCells must run before rows are reloaded, since it disposes loaded images and
 * removes every row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Data;
using System.Threading;

namespace MapShotPackMaker
{
    public partial class ucDragDropDataGrid : UserControl
    {
        /// <summary>
        /// Shared blank placeholder for every empty image cell; clearAllImageCells compares the
        /// preview image against it by reference so it is not disposed.
        /// </summary>
        private Bitmap nullImage = new Bitmap(10, 10);
        /// <summary>
        /// Number of text columns set by setupColums; column indexes at or above it are treated as
        /// image columns, and it offsets the numbers in added image column names.
        /// </summary>
        private int imgOffset;
        /// <summary>
        /// Result of GetFilename on the last DragEnter; DragOver and DragDrop act only when it is
        /// true.
        /// </summary>
        private bool validData = false;
        /// <summary>
        /// Bitmap loaded by the background thread for the dragged file; shown in the preview and
        /// written into the target cell on drop.
        /// </summary>
        private Image nextImage = null;
        /// <summary>
        /// Path of the file being dragged; a DragEnter with the same path reuses nextImage instead
        /// of loading it again.
        /// </summary>
        private string lastFilename = null;
        /// <summary>
        /// Every path in the current drag, taken in GetFilename; DragDrop uses it when more than
        /// one file is dropped.
        /// </summary>
        private StringCollection fileNames = null;
        private Thread getImageThread = null;
        /// <summary>
        /// Image cell under the pointer, set by CellMouseEnter and DragOver and null otherwise; the
        /// target for drops and moves.
        /// </summary>
        private DataGridViewCell targetImageCell = null;
        /// <summary>
        /// Last row the pointer entered; Delete Row removes it.
        /// </summary>
        private DataGridViewRow targetRow = null;
        private int lastX = 0;
        private int lastY = 0;
        /// <summary>
        /// While set, DragLeave from the grid leaves the preview visible.
        /// </summary>
        private bool dragIsOverPicBox = false;

        /// <summary>
        /// Cell under the pointer, -1 when none; used by Clear Cell.
        /// </summary>
        int targetCellRow = -1;
        int targetCellCol = -1;
        private PictureBox myPictureBox;
        public DataGridView myDataGridView;
        private Panel panel1;
        private Panel panel2;
        private TextBox textBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiDelRow;
        private ToolStripMenuItem tsmiClearCell;


        #region constructors
        //Constructors ---------------------------------------------------------------
        public ucDragDropDataGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the columns at once: one text column per header, then two image columns.
        /// </summary>
        public ucDragDropDataGrid(string[] textCells) : this()
        {
            setupColums(textCells);
        }
        #endregion

        #region setup functions
        /// <summary>
        /// Clears the grid and its loaded images, then adds a single row from CellValues. Text
        /// cells get the string; image cells load the file at that path, or show the blank on a red
        /// background when the file is missing. Errors are shown in a message box and the remaining
        /// values still go in.
        /// </summary>
        public void SetRow(List<string> CellValues)
        {
            clearAllImageCells();

            int numerrors = 0;
            // Values go into a new row of the grid, one per column from the left.
            int r = myDataGridView.Rows.Add();
            int c = 0;
            foreach (string s in CellValues)
            {
                // Adds an image column when c is the last column. With headers {"Name"} the grid
                // has 3 columns; at c = 2 a fourth is added, named "Image 3" (4 columns minus
                // imgOffset 1).
                addNewColum(c);
                try
                {
                    if (myDataGridView.Rows[r].Cells[c] is DataGridViewTextBoxCell)
                    {
                        myDataGridView.Rows[r].Cells[c].Value = s;
                    }
                    if (myDataGridView.Rows[r].Cells[c] is DataGridViewImageCell)
                    {
                        if (File.Exists(s))
                        {
                            // The loaded image is cloned into the cell and the loaded original
                            // disposed; the path in Tag marks the cell as filled for the other
                            // methods.
                            Image t = Image.FromFile(s);
                            myDataGridView.Rows[r].Cells[c].Value = t.Clone();
                            myDataGridView.Rows[r].Cells[c].Tag = s;
                            t.Dispose(); t = null;
                        }
                        else
                        {
                            // Missing file: the blank, a null Tag so the cell counts as empty, and
                            // a red background to flag it.
                            myDataGridView[c, r].Value = nullImage;
                            myDataGridView[c, r].Tag = null;
                            myDataGridView[c, r].Style.BackColor = Color.Red;

                            numerrors++;
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
                c++;
            }
        }

        /// <summary>
        /// Replaces all rows with one grid row per inner list and returns how many image paths did
        /// not exist.
        /// </summary>
        public int SetRows(List<List<string>> MapsList)
        {
            clearAllImageCells();

            int numerrors = 0;//return how many images can't be found

            for (int r = 0; r < MapsList.Count; r++)
            {
                myDataGridView.Rows.Add();

                // Widens the grid until it has at least one column past the row's last value: 3
                // columns and 4 values add two columns, giving 5.
                while (myDataGridView.ColumnCount <= MapsList[r].Count) 
                { addNewColum(myDataGridView.ColumnCount); }

                int c = 0;
                foreach (string s in MapsList[r])
                {
                    if (myDataGridView[c, r] is DataGridViewTextBoxCell)
                    {
                        myDataGridView[c, r].Value = s;
                    }
                    if (myDataGridView[c, r] is DataGridViewImageCell)
                    {
                        if (File.Exists(s))
                        {
                            Image t = Image.FromFile(s);
                            myDataGridView[c, r].Value = t.Clone();
                            myDataGridView[c,r].Tag = s;
                            t.Dispose(); t = null;
                        }
                        else
                        {
                            myDataGridView[c,r ].Value = nullImage;
                            myDataGridView[c, r].Tag = null;
                            myDataGridView[c, r].Style.BackColor = Color.Red;
                            numerrors++;
                        }
                    }
                    c++;
                }
            }
            // Gives the blank to every image cell without a path, including cells past a row's
            // last value.
            fixEmptyImageCells();
            return numerrors;
        }

        /// <summary>
        /// Binds the grid directly to dt, without the clearing and column handling that SetRows
        /// does.
        /// </summary>
        public void setData2(DataTable dt)
        {
            myDataGridView.DataSource = dt;
        }
        #endregion

        #region query functions
        public List<string> getData()
        {//output each column as strings
            // Reads the first row only, one value per column; image cells give null and a grid
            // with no row gives an empty list.
            List<string> rList = new List<string>();
            for (int i = 0; myDataGridView.RowCount > 0 && i < myDataGridView.ColumnCount; i++)
            { rList.Add(myDataGridView[i, 0].Value as string); }
            return rList;
        }
        #endregion

        #region inits etc.
        /// <summary>
        /// Adds one text column per header, then the two initial image columns; imgOffset records
        /// where the image columns start. With null headers imgOffset keeps its value (0 on a new
        /// control) and only the image columns are added.
        /// </summary>
        public void setupColums(string[] textCells)
        {

            if (textCells != null)
            {
                imgOffset = textCells.Length;
                DataGridViewColumn[] tcols = new DataGridViewColumn[textCells.Length];
                for (int i = 0; i < textCells.Length; i++)
                {
                    DataGridViewTextBoxColumn tc = new DataGridViewTextBoxColumn();
                    tc.HeaderText = textCells[i];
                    tcols[i] = tc;
                }
                myDataGridView.Columns.AddRange(tcols);
            }

            DataGridViewImageColumn imgCol1 = new DataGridViewImageColumn();
            imgCol1.HeaderText = "Image 1";
            imgCol1.Image = nullImage;
            imgCol1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            DataGridViewImageColumn imgCol2 = new DataGridViewImageColumn();
            imgCol2.HeaderText = "Image 2";
            imgCol2.Image = nullImage;
            imgCol2.ImageLayout = DataGridViewImageCellLayout.Zoom;
            myDataGridView.Columns.AddRange(new DataGridViewColumn[] { imgCol1, imgCol2 });
            
            fixEmptyImageCells();
        }
        /// <summary>
        /// Appends an image column when colIndex is the last column or beyond it, so a filled last
        /// cell gets a neighbour to the right. The name is "Image " plus the count of image
        /// columns: with 2 text and 2 image columns, the new fifth column is named "Image 3".
        /// </summary>
        private void addNewColum(int colIndex)
        {
            if (colIndex + 1 >= myDataGridView.ColumnCount)
            {
                DataGridViewImageCell aImageCell = new DataGridViewImageCell();
                aImageCell.Value = nullImage;
                aImageCell.ImageLayout = DataGridViewImageCellLayout.Zoom;
                myDataGridView.Columns.Add(new DataGridViewColumn(aImageCell));

                myDataGridView.Columns[myDataGridView.Columns.Count - 1].Name = "Image " + Convert.ToString(myDataGridView.Columns.Count - imgOffset);
                // The new column's cells get the blank in every existing row.
                foreach (DataGridViewRow row in myDataGridView.Rows)
                { row.Cells[row.Cells.Count - 1].Value = nullImage; }
            }
        }

        /// <summary>
        /// Resets each image cell with no path in Tag to the blank; a cell with a Tag keeps its
        /// image.
        /// </summary>
        private void fixEmptyImageCells()
        {
            foreach (DataGridViewRow row in myDataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell is DataGridViewImageCell && cell.Tag == null)
                    { cell.Value = nullImage; }
                }
            }
        }
        #endregion
        /// <summary>
        /// Stops any loader, releases the preview and the loaded images, forgets drag and move
        /// state, then removes all rows.
        /// </summary>
        public void clearAllImageCells()
        {
            if (getImageThread != null)
            {
                // A loader still running could otherwise set nextImage after the reset.
                getImageThread.Abort();
                getImageThread = null;
            }
            if (myPictureBox.Image != null && myPictureBox.Image != nullImage)
            {
                myPictureBox.Image.Dispose();
                myPictureBox.Image = nullImage;
            }
            if (nextImage != null)
            {
                nextImage.Dispose();
                nextImage = null;
            }
            // The next drag of the same file then loads it again.
            lastFilename = null;
            if (targetImageCell != null)
            {
                targetImageCell = null;
            }
            if (cellToMove != null)
            {
                cellToMove = null;
            }
            if (targetRow != null)
            {
                targetRow = null;
            }
            //loop through all image cells and release them so we can load dirs again w/o
            //file collisions
            foreach (DataGridViewRow row in myDataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Only cells with a Tag hold images loaded from files; empty cells share the
                    // blank, which must stay alive.
                    if (cell is DataGridViewImageCell && cell.Tag != null)
                    {
                        Image img = (Image)cell.Value;
                        cell.Value = null;
                        cell.Value = nullImage;//sets to something so that it can
                        //cleanly drop the file handle with img.Dispose instead of nothing
                        img.Dispose(); img = null;
                    }
                }
            }
            myDataGridView.Rows.Clear();
        }

        #region events
        /// <summary>
        /// Records the cell under the pointer for Clear Cell, drops, moves and Delete Row. Header
        /// cells have row index -1 and set neither targetImageCell nor targetRow. During a move,
        /// panel4, the red square on the move preview, is shown over image cells.
        /// </summary>
        public void dataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            textBox1.Text = (e.RowIndex) + " " + (e.ColumnIndex);
            targetCellCol = e.ColumnIndex;
            targetCellRow = e.RowIndex;

            if (e.RowIndex >= 0)
                if (e.ColumnIndex >= imgOffset)
                {
                    targetImageCell = myDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cellToMove != null)
                        panel4.Visible = true;
                }
            if (e.RowIndex >= 0)
                targetRow = myDataGridView.Rows[e.RowIndex];

        }

        /// <summary>
        /// While the context menu is open the cell indexes are kept, so Clear Cell acts on the cell
        /// that was right-clicked.
        /// </summary>
        public void dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!contextMenuStrip1.Visible)
            {
                targetCellCol = -1;
                targetCellRow = -1;
            }
            targetImageCell = null;
            textBox1.Text = "";
            panel4.Visible = false;
        }

        /// <summary>
        /// Accepts the drag as a copy only when GetFilename finds a single jpg, png or bmp file. A
        /// new file starts a background load and hides the preview until AssignImage shows it; the
        /// same file as before reuses nextImage and shows the preview at once.
        /// </summary>
        public void dataGridView_DragEnter(object sender, DragEventArgs e)
        {
            Application.DoEvents();
            string filename;
            validData = GetFilename(out filename, e);
            if (validData)
            {
                if (lastFilename != filename)
                {
                    // A loader still reading the file dragged before would overwrite nextImage.
                    if (getImageThread != null)
                        getImageThread.Abort();
                    myPictureBox.Image = null;
                    panel1.Visible = false;
                    lastFilename = filename;
                    getImageThread = new Thread(new ThreadStart(LoadImage));
                    getImageThread.Start();
                }
                else
                    panel1.Visible = true;

                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        public void dataGridView_DragOver(object sender, DragEventArgs e)
        {
            Application.DoEvents();
            // A drag from another program brings no mouse events, so the cell under the pointer
            // is taken here.
            Point pt = myDataGridView.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = myDataGridView.HitTest(pt.X, pt.Y);
            // Reset on every move, so a pointer over a header, a text column or empty space cannot
            // drop onto a cell entered earlier.
            targetImageCell = null;
            if (hit.RowIndex >= 0 && hit.ColumnIndex >= imgOffset)
                targetImageCell = myDataGridView[hit.ColumnIndex, hit.RowIndex];
            if (validData)
            {
                if (e.X != lastX || e.Y != lastY)
                {
                    // e.X and e.Y are screen coordinates; the preview panel is placed in this
                    // control's coordinates.
                    SetThumbnailLocation(this.PointToClient(new Point(e.X, e.Y)));
                }

            }
        }

        /// <summary>
        /// Drops only onto an image cell and only with valid data.
        /// </summary>
        public void dataGridView_DragDrop(object sender, DragEventArgs e)
        {
            Application.DoEvents();
            panel1.Visible = false;
            if (validData && targetImageCell != null)
            {
                // Waits for the loader to finish. DoEvents keeps pumping messages so the loader's
                // Invoke of AssignImage can run on this thread; without it, the Invoke and this
                // wait would block each other.
                if (getImageThread != null)
                {
                    while (getImageThread.IsAlive)
                    {
                        Application.DoEvents();//give some compute time to 
                        //other threads to update the display
                        Thread.Sleep(0);
                    }
                }
                // nextImage is null when the file could not be read as an image.
                if (nextImage != null && targetImageCell.Value != nextImage)
                {
                    // The image goes in with its path as Tag and tooltip, and a column is added
                    // when this is the last one.
                    targetImageCell.Value = nextImage;
                    targetImageCell.Tag = lastFilename;
                    targetImageCell.ToolTipText = lastFilename;
                    addNewColum(targetImageCell.ColumnIndex);
                }

                // Files are written in order starting at the target cell itself; each write may
                // add a column, so the next offset exists. For example, target column 3 and three
                // files fill columns 3, 4 and 5.
                if (fileNames.Count > 1) //if multiple objects are being dragged and dropped
                { //add them to the next cell of the row
                    int offset = 0;
                    foreach (string s in fileNames)
                    {
                        Bitmap bitmap1;
                        // A file that is not a readable image is left out.
                        try
                        { bitmap1 = new Bitmap(s); }//force create a new file handle
                        catch (ArgumentException)
                        { continue; }

                        myDataGridView[targetImageCell.ColumnIndex + offset, targetImageCell.RowIndex].Value = bitmap1;
                        myDataGridView[targetImageCell.ColumnIndex + offset, targetImageCell.RowIndex].Tag = s;
                        addNewColum(targetImageCell.ColumnIndex + offset);
                        offset++;
                    }
                }
                rowChanged(targetImageCell.RowIndex);
            }
        }
        /// <summary>
        /// Called with the row index after a drop, a Clear Cell and the end of a cell edit.
        /// </summary>
        private void rowChanged(int rowIndex)
        {
        }

        /// <summary>
        /// Hides the preview unless dragIsOverPicBox has been set by the picture box's DragEnter.
        /// </summary>
        public void dataGridView_DragLeave(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (!dragIsOverPicBox)
            {
                panel1.Visible = false;
            }
        }
        #endregion


        #region HelperFunctions

        /// <summary>
        /// Requires the drag to allow Copy and stores the whole file-drop list in fileNames. It
        /// succeeds only if the "FileName" format holds exactly one string whose lowercased
        /// extension is .jpg, .png or .bmp: "A.PNG" passes, "a.jpeg" does not. On failure, filename
        /// is empty or holds the rejected path.
        /// </summary>
        protected bool GetFilename(out string filename, DragEventArgs e)
        {
            bool ret = false;
            filename = String.Empty;

            if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                DataObject data = (DataObject)e.Data;
                fileNames = data.GetFileDropList();                
                Array fileDrop = e.Data.GetData("FileName") as Array;
                if (fileDrop != null)
                {
                    if ((fileDrop.Length == 1) && (fileDrop.GetValue(0) is String))
                    {
                        filename = ((String[])fileDrop)[0];
                        string ext = Path.GetExtension(filename).ToLower();
                        if ((ext == ".jpg") || (ext == ".png") || (ext == ".bmp"))
                        {
                            ret = true;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Runs on the background thread: it loads lastFilename into a new Bitmap, then uses Invoke
        /// so that AssignImage touches the controls on the UI thread.
        /// </summary>
        protected void LoadImage()
        {
            try
            {
                nextImage = new Bitmap(lastFilename);
            }
            catch (ArgumentException)
            {
                // Not a readable image: there is nothing to preview or drop.
                nextImage = null;
                return;
            }
            Invoke(new AssignImageDlgt(AssignImage));
        }

        public delegate void AssignImageDlgt();

        /// <summary>
        /// Scales the preview to 100 pixels wide, keeping the aspect ratio, inside a panel with a
        /// 5-pixel border. An 800x600 image gives a 100x75 picture box in a 110x85 panel (integer
        /// division).
        /// </summary>
        protected void AssignImage()
        {
            panel1.Width = 110;
            myPictureBox.Height = nextImage.Height * 100 / nextImage.Width;
            myPictureBox.Width = 100;
            panel1.Height = (nextImage.Height * 100 / nextImage.Width) + 10;
            myPictureBox.Location = new Point(5, 5);
            Point p = this.PointToClient(new Point(lastX, lastY));
            SetThumbnailLocation(p);
            myPictureBox.Image = nextImage;
        }

        /// <summary>
        /// Hides the panel while there is no image, because the load has not finished. Otherwise it
        /// places the panel 4 pixels right of and below the point and records that position in
        /// lastX and lastY.
        /// </summary>
        private void SetThumbnailLocation(Point p)
        {
            if (myPictureBox.Image == null)
            {
                panel1.Visible = false;
                return;
            }
            p.X += 4;
            p.Y += 4;
            if (!p.Equals(panel1.Location))
            {
                panel1.Location = p;
                lastX = p.X;
                lastY = p.Y;
            }

            if (!panel1.Visible)
            {
                panel1.Visible = true;
            }
        }

        private void myPictureBox_DragEnter(object sender, DragEventArgs e)
        {
            dragIsOverPicBox = true;
        }

        private void myPictureBox_DragLeave(object sender, EventArgs e)
        {
            dragIsOverPicBox = false;
        }

        /// <summary>
        /// Image cell picked up by a left press for moving; null when no move is in progress.
        /// </summary>
        DataGridViewCell cellToMove = null;

        /// <summary>
        /// A left press on a filled image cell starts a move and shows panel3 with that image. A
        /// left press on an empty image cell does nothing, and any other press cancels a move.
        /// </summary>
        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (targetImageCell != null &&
                e.Button == MouseButtons.Left)
            {
                if (targetImageCell.Tag != null)
                {
                    cellToMove = targetImageCell;
                    panel3.Visible = true;
                    panel4.Visible = true;
                    pictureBox1.Image = (Image)cellToMove.Value;
                }
            }
            else
            {
                cellToMove = null;
                panel3.Visible = false;
            }
        }

        /// <summary>
        /// Releasing over a different image cell swaps the two cells' images and paths. An empty
        /// target gives the source the blank and a null Tag, so the source is left empty. The move
        /// state is cleared either way.
        /// </summary>
        private void dataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (cellToMove != null && targetImageCell != null &&
                e.Button == MouseButtons.Left)
            {
                if (!cellToMove.Equals(targetImageCell))
                {
                    Bitmap img2 = nullImage;
                    string s2 = null;
                    if (targetImageCell.Tag != null)
                    {
                        img2 = (Bitmap)targetImageCell.Value;
                        s2 = (string)targetImageCell.Tag;
                    }

                    targetImageCell.Value = cellToMove.Value;
                    targetImageCell.Tag = cellToMove.Tag;
                    cellToMove.Value = img2;
                    cellToMove.Tag = s2;

                    // The target may be the last column, so a column is added after it.
                    addNewColum(targetImageCell.ColumnIndex);

                }
            }
            cellToMove = null;
            panel3.Visible = false;
        }

        /// <summary>
        /// The grid fills this control from (0,0), so grid coordinates place panel3 directly, 4
        /// pixels off the pointer.
        /// </summary>
        private void myDataGridView_MouseMove(object sender, MouseEventArgs e)
        {
            if (cellToMove != null)
                panel3.Location = new Point(e.X + 4, e.Y + 4);
        }

        /// <summary>
        /// Leaving the grid cancels a move.
        /// </summary>
        private void myDataGridView_MouseLeave(object sender, EventArgs e)
        {
            cellToMove = null;
            panel3.Visible = false;
        }

        /// <summary>
        /// Empties the cell under the pointer when the menu opened: image cells get the blank and a
        /// null Tag, text cells an empty string.
        /// </summary>
        private void tsmiClearCell_Click(object sender, EventArgs e)
        {
            if (targetCellRow > -1 && targetCellCol > -1)
            {
                if (myDataGridView[targetCellCol, targetCellRow] is DataGridViewImageCell)
                {
                    myDataGridView[targetCellCol, targetCellRow].Value = nullImage;
                    myDataGridView[targetCellCol, targetCellRow].Tag = null;
                }

                if (myDataGridView[targetCellCol, targetCellRow] is DataGridViewTextBoxCell)
                {
                    myDataGridView[targetCellCol, targetCellRow].Value = "";
                }
                rowChanged(targetCellRow);
            }
        }

        /// <summary>
        /// Removes the last row the pointer entered; any exception from Remove, such as for the
        /// new-row placeholder, is ignored.
        /// </summary>
        private void tsmiDelRow_Click(object sender, EventArgs e)
        {
            if (targetRow != null)
            {
                try
                { myDataGridView.Rows.Remove(targetRow); }
                catch
                { }
            }
        }

        /// <summary>
        /// Every added row, whether added by code or by the user, gets the blank in its image cells
        /// that have no path.
        /// </summary>
        private void myDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            fixEmptyImageCells();
        }

        private void myDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            rowChanged(e.RowIndex);
        }

        #endregion

    }
}
