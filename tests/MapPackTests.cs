/*
 * xUnit tests for building a pack from the main window, and for MapPack's numbering, lookups and
 * XML text. TestFiles writes real JPEG files, so the grids can load them as images. Parallel runs
 * are turned off because every test creates and shows WinForms controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MapShotPackMaker;
using Xunit;

// The tests share one UI thread's controls.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapShotPackMaker.Tests
{
    static class TestFiles
    {
        /// <summary>
        /// Each run uses its own folder, named with a 32-digit hex GUID, so runs don't share files.
        /// </summary>
        static readonly string dir = Path.Combine(Path.GetTempPath(), "mapshot-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>Writes a small JPEG image and returns its path.</summary>
        internal static string image(string name)
        {
            // Creating a folder that already exists does nothing, so every call can make sure it
            // is there.
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // A blank 40×20 bitmap is enough for the grid to decode. The using block disposes it
            // once it is saved.
            using (Bitmap bmp = new Bitmap(40, 20))
            {
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }
    }

    public class MapPackTests
    {
        [Fact]
        public void mainWindowHoldsFieldsAndGrids()
        {
            using (frmMain form = new frmMain())
            {
                // The form is shown before the checks, so its controls exist as they would on
                // screen.
                form.Show();
                DataGridView defaults = form.ucDefaultPics.myDataGridView;
                // There is exactly one row because the constructor turned off user-added rows.
                Assert.Equal(1, defaults.Rows.Count);
                foreach (DataGridViewColumn col in defaults.Columns)
                    Assert.IsType<DataGridViewImageColumn>(col);
                DataGridView maps = form.ucMaps.myDataGridView;
                Assert.Equal("Server Name", maps.Columns[0].HeaderText);
                Assert.Equal("Display Name", maps.Columns[1].HeaderText);
                // Image columns follow the two named text columns.
                Assert.IsType<DataGridViewImageColumn>(maps.Columns[2]);
                Assert.True(form.txtMods.Multiline);
            }
        }

        [Fact]
        public void savePackWritesWhatTheWindowHolds()
        {
            string a = TestFiles.image("dm1.jpg");
            string b = TestFiles.image("dm1b.jpg");
            using (frmMain form = new frmMain())
            {
                form.Show();
                form.txtId.Text = "pack7";
                form.txtFirst.Text = "Ann";
                form.txtLast.Text = "Lee";
                form.txtEmail.Text = "ann@example.org";
                form.txtIcq.Text = "123456";
                form.txtUrl.Text = "http://example.org/";
                form.txtComments.Text = "Shots & <more>";
                form.txtTitle.Text = "Pack Title";
                form.txtVersion.Text = "1.2";
                form.txtFilename.Text = "pack7.zip";
                form.txtGame.Text = "q3";
                // The blank middle line must not become a modification element. The assert below
                // expects osp and cpma next to each other.
                form.txtMods.Text = "osp\r\n\r\ncpma";
                form.ucDefaultPics.SetRows(new List<List<string>> { new List<string> { a } });
                // These rows check three things. The two q3dm1 rows must merge into one map. q3dm2
                // has no picture and must not appear. The q3ctf1 title holds quotes and an
                // ampersand that need escaping.
                form.ucMaps.SetRows(new List<List<string>>
                {
                    new List<string> { "q3dm1", "Arena Gate", a },
                    new List<string> { "q3dm2", "House of Pain" },
                    new List<string> { "q3dm1", "Arena Gate", b },
                    new List<string> { "q3ctf1", "Dueling \"Keeps\" & Co", b },
                });

                string xml = form.getMapPack().getMapPackXML();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                // The asserts match exact text, including the indentation and CRLF breaks of the
                // output.
                Assert.Contains("<qtracker_pack_file type=\"mapshot\" id=\"pack7\">", xml);
                Assert.Contains("<first>Ann</first>", xml);
                Assert.Contains("<last>Lee</last>", xml);
                Assert.Contains("<email>ann@example.org</email>", xml);
                Assert.Contains("<instant_message_id type=\"icq\">123456</instant_message_id>", xml);
                Assert.Contains("<url>http://example.org/</url>", xml);
                // The XML is parsed here, so escaping of & and < is checked by its value and not
                // by its literal form.
                Assert.Equal("Shots & <more>", doc.SelectSingleNode("//comments").InnerText);
                Assert.Contains("<title>Pack Title</title>", xml);
                Assert.Contains("<version>1.2</version>", xml);
                Assert.Contains("<filename>pack7.zip</filename>", xml);
                Assert.Contains("<game>q3</game>", xml);
                Assert.Contains("<modification>osp</modification>\r\n        <modification>cpma</modification>", xml);
                Assert.Contains("<images count=\"1\">\r\n      <image>\r\n         <filename>" + a + "</filename>", xml);
                // Four rows hold three server names; q3dm2 is dropped, which leaves 2 maps.
                Assert.Equal(2, Regex.Matches(xml, "<map ").Count);
                // The merged map lists both pictures and has an empty url element.
                Assert.Contains("<map name=\"q3dm1\" title=\"Arena Gate\">\r\n           <url></url>\r\n           <images count=\"2\">", xml);
                Assert.Equal("Dueling \"Keeps\" & Co", doc.SelectSingleNode("//map[@name='q3ctf1']/@title").Value);
                Assert.DoesNotContain("q3dm2", xml);
            }
        }

        [Fact]
        public void addMapNumbersMapsForTheLookups()
        {
            MapPack pack = new MapPack();
            Map first = new Map();
            first.serverName = "q3dm1";
            Map second = new Map();
            second.serverName = "q3dm2";

            // An empty pack gives null for a number out of range instead of throwing.
            Assert.Null(pack.getMapByNum(0));
            // addMap returns the index that getMapByNum takes.
            Assert.Equal(0, pack.addMap(first));
            Assert.Equal(1, pack.addMap(second));
            Assert.Same(second, pack.getMapByNum(1));
            Assert.Null(pack.getMapByNum(2));
            Assert.Same(second, pack.getMapByServername("q3dm2"));
            // The server-name lookup is case-sensitive.
            Assert.Null(pack.getMapByServername("Q3DM2"));
        }

        [Fact]
        public void xmlKeepsFileNamesFirstImAndNonEmptyMods()
        {
            MapPack pack = new MapPack();
            // Only the first IM id is written.
            pack.data_author_im.Add("111");
            pack.data_author_im.Add("222");
            // An empty modification entry produces no element at all.
            pack.data_modid.Add("");
            // The asserts below show how file names are written. A name without an extension gets
            // ".jpg" ("dm1" becomes "dm1.jpg"). The case of an extension is kept ("DM2.JPG").
            // "\dm3.jpg" is written unchanged.
            pack.data_default_pics.Add(@"C:\shots\dm1");
            pack.data_default_pics.Add(@"C:\shots\DM2.JPG");
            pack.data_default_pics.Add(@"\dm3.jpg");
            Map map = new Map();
            map.serverName = "q3dm1";
            map.displayName = "Arena Gate";
            map.addPic(@"D:\maps\gate");
            // The same path added twice counts once, as the images count of 1 shows.
            map.addPic(@"D:\maps\gate");
            pack.addMap(map);

            string xml = pack.getMapPackXML();

            Assert.Contains("<instant_message_id type=\"icq\">111</instant_message_id>", xml);
            Assert.DoesNotContain("222", xml);
            Assert.DoesNotContain("<modification>", xml);
            Assert.Contains("<images count=\"3\">", xml);
            Assert.Contains("<filename>dm1.jpg</filename>", xml);
            Assert.Contains("<filename>DM2.JPG</filename>", xml);
            Assert.Contains(@"<filename>\dm3.jpg</filename>", xml);
            Assert.Contains("<images count=\"1\">\r\n              <image>\r\n                <filename>gate.jpg</filename>", xml);
        }
    }
}
