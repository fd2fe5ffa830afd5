using System.ComponentModel;
using System.Windows.Forms;

namespace MapShotPackMaker
{
    partial class ucDragDropDataGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel panel3;
        private PictureBox pictureBox1;
        private Panel panel4;
    }
}
