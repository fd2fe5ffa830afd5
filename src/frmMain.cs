/*
 * Builds a map-shot pack from what the user typed and dropped into the main window, and saves it
 * as XML. The constructor prepares the two grids: one fixed row of image cells for default
 * pictures, and a "Server Name"/"Display Name" grid for maps. When Save is clicked, the file
 * dialog runs first, then getMapPack reads every control into a MapPack, and that pack's XML is
 * written to the chosen path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MapShotPackMaker
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            // Default images take image columns only, on one row that images are dropped onto.
            ucDefaultPics.setupColums(null);
            // With user-added rows off, the grid has no placeholder row, so the row added next is
            // its only row.
            ucDefaultPics.myDataGridView.AllowUserToAddRows = false;
            ucDefaultPics.myDataGridView.Rows.Add();
            ucMaps.setupColums(new string[] { "Server Name", "Display Name" });
        }

        /// <summary>
        /// Builds the pack from the window. Rows sharing a server name give one map; the pictures
        /// are the file paths kept in the Tag of the image cells.
        /// </summary>
        internal MapPack getMapPack()
        {
            MapPack pack = new MapPack();
            pack.data_id = txtId.Text;
            pack.data_author_first = txtFirst.Text;
            pack.data_author_last = txtLast.Text;
            pack.data_author_email = txtEmail.Text;
            // An empty ICQ box adds nothing, so the pack's IM list stays empty.
            if (txtIcq.Text != "")
                pack.data_author_im.Add(txtIcq.Text);
            pack.data_author_url = txtUrl.Text;
            pack.data_comments = txtComments.Text;
            pack.data_title = txtTitle.Text;
            pack.data_version = txtVersion.Text;
            pack.data_filename = txtFilename.Text;
            pack.data_game = txtGame.Text;
            // Blank lines are added as empty entries; the tests show the XML step leaves them out.
            pack.data_modid.AddRange(txtMods.Lines);

            foreach (DataGridViewRow row in ucDefaultPics.myDataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Image cells with nothing in them have no Tag and add no picture.
                    if (cell.Tag != null)
                        pack.data_default_pics.Add((string)cell.Tag);
                }
            }

            foreach (DataGridViewRow row in ucMaps.myDataGridView.Rows)
            {
                // The placeholder row would otherwise become a map with an empty server name.
                if (row.IsNewRow)
                    continue;
                String serverName = Convert.ToString(row.Cells[0].Value);
                // Rows that share a server name merge into one map, e.g. two "q3dm1" rows give one
                // map with both pictures. The lookup is case-sensitive.
                Map map = pack.getMapByServername(serverName);
                if (map == null)
                {
                    map = new Map();
                    pack.addMap(map);
                }
                map.serverName = serverName;
                // When merged rows differ, the last row's display name is kept.
                map.displayName = Convert.ToString(row.Cells[1].Value);
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Tag != null)
                        map.addPic((string)cell.Tag);
                }
            }
            return pack;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (sfdPack.ShowDialog() == DialogResult.OK)
            {
                // Nothing is written if the dialog is cancelled.
                File.WriteAllText(sfdPack.FileName, getMapPack().getMapPackXML());
            }
        }
    }
}
