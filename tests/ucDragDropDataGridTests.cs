/*
 * Tests for ucDragDropDataGrid that drive its handlers directly. File drags are built as
 * DataObjects and passed to the DragEnter, DragOver and DragDrop handlers. Mouse gestures are
 * raised through DataGridView's protected On… methods by reflection. Context menu items are found
 * by name and clicked. Most tests use frmMain's grids, so its constructor setup is the starting
 * state.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MapShotPackMaker;
using Xunit;

namespace MapShotPackMaker.Tests
{
    public class ucDragDropDataGridTests
    {
        /// <summary>A drag as the file manager gives it, at the screen point of a cell.</summary>
        static DragEventArgs drag(DataGridView dgv, int col, int row, params string[] files)
        {
            // The drag carries both a file drop list and a "FileName" entry; the latter holds only
            // the first file.
            DataObject data = new DataObject();
            StringCollection list = new StringCollection();
            list.AddRange(files);
            data.SetFileDropList(list);
            data.SetData("FileName", new string[] { files[0] });
            // DragEventArgs takes screen coordinates, so the centre of the cell is converted with
            // PointToScreen.
            Rectangle r = dgv.GetCellDisplayRectangle(col, row, false);
            Point p = dgv.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            // The effect starts as None, so a test can see whether the handler set it.
            return new DragEventArgs(data, 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.None);
        }

        static void dropOn(ucDragDropDataGrid grid, DragEventArgs e)
        {
            // The same args object passes through enter, over and drop, so the effect set by one
            // step is what the next step sees.
            grid.dataGridView_DragEnter(grid.myDataGridView, e);
            grid.dataGridView_DragOver(grid.myDataGridView, e);
            grid.dataGridView_DragDrop(grid.myDataGridView, e);
        }

        /// <summary>Raises a grid event as DataGridView itself does, through its On… method.</summary>
        static void raise(DataGridView dgv, string method, object e)
        {
            // A wrong method name makes GetMethod return null, and the Invoke call then throws.
            typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { e });
        }

        /// <summary>The left button pressed on one cell of row 0 and released over another.</summary>
        static void pressAndRelease(DataGridView dgv, int fromCol, int toCol)
        {
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // The order enter, down, leave, enter, up mimics pressing on one cell and dragging the
            // pointer to another.
            raise(dgv, "OnCellMouseEnter", new DataGridViewCellEventArgs(fromCol, 0));
            raise(dgv, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(fromCol, 0, 5, 5, left));
            raise(dgv, "OnCellMouseLeave", new DataGridViewCellEventArgs(fromCol, 0));
            raise(dgv, "OnCellMouseEnter", new DataGridViewCellEventArgs(toCol, 0));
            raise(dgv, "OnCellMouseUp", new DataGridViewCellMouseEventArgs(toCol, 0, 5, 5, left));
        }

        [Fact]
        public void dropPlacesImageFilesInTheCellUnderThePointer()
        {
            string a = TestFiles.image("drop-a.jpg");
            string b = TestFiles.image("drop-b.jpg");
            string c = TestFiles.image("drop-c.jpg");
            using (frmMain form = new frmMain())
            {
                form.Show();
                ucDragDropDataGrid grid = form.ucDefaultPics;
                DataGridView dgv = grid.myDataGridView;

                // A file with a non-image extension is refused at DragEnter with effect None.
                DragEventArgs text = drag(dgv, 0, 0, "/tmp/notes.txt");
                grid.dataGridView_DragEnter(dgv, text);
                Assert.Equal(DragDropEffects.None, text.Effect);

                // A drop puts a Bitmap in the cell's Value and the path in its Tag and tooltip.
                // Filling column 1 leaves three columns, which keeps a spare empty one at the end.
                DragEventArgs one = drag(dgv, 1, 0, a);
                dropOn(grid, one);
                Assert.Equal(DragDropEffects.Copy, one.Effect);
                Assert.IsType<Bitmap>(dgv[1, 0].Value);
                Assert.Equal(a, dgv[1, 0].Tag);
                Assert.Equal(a, dgv[1, 0].ToolTipText);
                Assert.Equal(3, dgv.ColumnCount);

                // Three files dropped at column 0 fill columns 0, 1 and 2 in drop order and
                // replace a at column 1. The spare column brings the count to 4.
                dropOn(grid, drag(dgv, 0, 0, b, c, a));
                Assert.Equal(b, dgv[0, 0].Tag);
                Assert.Equal(c, dgv[1, 0].Tag);
                Assert.Equal(a, dgv[2, 0].Tag);
                Assert.Equal(4, dgv.ColumnCount);

                // After the rows are reloaded, the same file is read again.
                grid.SetRows(new List<List<string>> { new List<string>() });
                dropOn(grid, drag(dgv, 0, 0, b));
                Assert.IsType<Bitmap>(dgv[0, 0].Value);
                Assert.Equal(b, dgv[0, 0].Tag);

                // A file that is no image is left out, alone or among others.
                string bad = TestFiles.image("drop-bad.jpg");
                // The file keeps its .jpg name but holds text, so loading it fails.
                File.WriteAllText(bad, "not an image");
                // A single bad file leaves the cell without a Tag.
                dropOn(grid, drag(dgv, 1, 0, bad));
                Assert.Null(dgv[1, 0].Tag);
                // c lands in column 1 and the bad file leaves column 2 untagged.
                dropOn(grid, drag(dgv, 1, 0, c, bad));
                Assert.Equal(c, dgv[1, 0].Tag);
                Assert.Null(dgv[2, 0].Tag);

                ucDragDropDataGrid maps = form.ucMaps;
                // A drop on a text column of the maps grid neither changes the text nor fills that
                // row's image column.
                maps.SetRows(new List<List<string>> { new List<string> { "q3dm1", "Arena Gate" } });
                dropOn(maps, drag(maps.myDataGridView, 0, 0, a));
                Assert.Equal("q3dm1", maps.myDataGridView[0, 0].Value);
                Assert.Null(maps.myDataGridView[2, 0].Tag);
            }
        }

        [Fact]
        public void pressAndReleaseMovesOrSwapsImages()
        {
            string a = TestFiles.image("move-a.jpg");
            string b = TestFiles.image("move-b.jpg");
            using (frmMain form = new frmMain())
            {
                form.Show();
                DataGridView dgv = form.ucDefaultPics.myDataGridView;
                form.ucDefaultPics.SetRows(new List<List<string>> { new List<string> { a, b } });
                // This reference lets the test check that the Bitmap moves, not that it is loaded
                // again.
                object moved = dgv[0, 0].Value;

                // Releasing over the spare column 2 moves the image there. Column 0 then shows the
                // same empty value as the new spare column 3.
                pressAndRelease(dgv, 0, 2);
                Assert.Same(moved, dgv[2, 0].Value);
                Assert.Equal(a, dgv[2, 0].Tag);
                Assert.Null(dgv[0, 0].Tag);
                Assert.Same(dgv[3, 0].Value, dgv[0, 0].Value);
                Assert.Equal(4, dgv.ColumnCount);

                // Leaving column 2 first lets the next gesture start from a fresh hover.
                raise(dgv, "OnCellMouseLeave", new DataGridViewCellEventArgs(2, 0));
                // Releasing over a filled cell swaps the two images: b goes to column 2, and a
                // goes back to column 1 with the same Bitmap.
                pressAndRelease(dgv, 1, 2);
                Assert.Equal(b, dgv[2, 0].Tag);
                Assert.Equal(a, dgv[1, 0].Tag);
                Assert.Same(moved, dgv[1, 0].Value);
            }
        }

        [Fact]
        public void menuClearsCellsAndDeletesRows()
        {
            string a = TestFiles.image("menu-a.jpg");
            using (frmMain form = new frmMain())
            {
                form.Show();
                DataGridView dgv = form.ucMaps.myDataGridView;
                form.ucMaps.SetRows(new List<List<string>>
                {
                    new List<string> { "q3dm1", "Arena Gate", a },
                    new List<string> { "q3dm2", "House of Pain" },
                });
                // The menu items are looked up by their Name.
                ToolStripItemCollection menu = dgv.ContextMenuStrip.Items;

                // The hovered cell is the one the menu acts on.
                raise(dgv, "OnCellMouseEnter", new DataGridViewCellEventArgs(2, 0));
                menu["tsmiClearCell"].PerformClick();
                Assert.Null(dgv[2, 0].Tag);
                // A cleared image cell loses its Tag and shows the same empty value as the spare
                // column.
                Assert.Same(dgv[3, 0].Value, dgv[2, 0].Value);

                raise(dgv, "OnCellMouseLeave", new DataGridViewCellEventArgs(2, 0));
                raise(dgv, "OnCellMouseEnter", new DataGridViewCellEventArgs(0, 0));
                menu["tsmiClearCell"].PerformClick();
                // A cleared text cell gets an empty string.
                Assert.Equal("", dgv[0, 0].Value);

                // The hovered row 0 is deleted and q3dm2 moves up. The count of 2 is that row plus
                // the grid's placeholder row for new entries.
                menu["tsmiDelRow"].PerformClick();
                Assert.Equal("q3dm2", dgv[0, 0].Value);
                Assert.Equal(2, dgv.Rows.Count);
            }
        }

        [Fact]
        public void rowCallsFillTheGrid()
        {
            string a = TestFiles.image("rows-a.jpg");
            using (Form form = new Form())
            {
                // One grid gets text column names; the other gets none and is bound to a table
                // below.
                ucDragDropDataGrid grid = new ucDragDropDataGrid(new string[] { "Server Name", "Display Name" });
                ucDragDropDataGrid bound = new ucDragDropDataGrid();
                form.Controls.Add(grid);
                form.Controls.Add(bound);
                form.Show();
                DataGridView dgv = grid.myDataGridView;

                // SetRows returns 1 for the single row. The missing file turns its cell red and
                // leaves it without a Tag, but it still takes a column, so with the spare column
                // there are 5.
                Assert.Equal(1, grid.SetRows(new List<List<string>> { new List<string> { "q3dm1", "Arena Gate", a, "/tmp/missing.jpg" } }));
                Assert.Equal(a, dgv[2, 0].Tag);
                Assert.Equal(Color.Red, dgv[3, 0].Style.BackColor);
                Assert.Null(dgv[3, 0].Tag);
                Assert.Equal(5, dgv.ColumnCount);

                // SetRow overwrites row 0 instead of adding a row.
                grid.SetRow(new List<string> { "q3dm2", "House of Pain", a });
                Assert.False(dgv.Rows[0].IsNewRow);
                Assert.Equal("q3dm2", dgv[0, 0].Value);
                Assert.Equal("House of Pain", dgv[1, 0].Value);
                Assert.Equal(a, dgv[2, 0].Tag);
                // getData gives the two texts, then null for each of the three image columns.
                Assert.Equal(new List<string> { "q3dm2", "House of Pain", null, null, null }, grid.getData());

                dgv.AllowUserToAddRows = false;
                // With user-added rows off, the grid has no rows left afterwards, and getData
                // returns an empty list.
                grid.clearAllImageCells();
                Assert.Equal(0, dgv.Rows.Count);
                Assert.Empty(grid.getData());

                DataTable table = new DataTable();
                table.Columns.Add("game");
                table.Columns.Add("mod");
                table.Rows.Add("q3", "osp");
                // After binding, getData returns the table row's values in column order.
                bound.setData2(table);
                Assert.Equal(new List<string> { "q3", "osp" }, bound.getData());
            }
        }
    }
}
