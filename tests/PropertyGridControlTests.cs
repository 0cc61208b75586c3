/*
 * Checks PropertyGridControl against XML files written to the temp folder. One test checks that an
 * import yields a lower-cased position, the view name, and a tree view in the given form with one
 * node per location. The other checks which files and entries an import reads, and that a later
 * import clears earlier settings.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace torneTec.EIF.GUI.PropertyGridControl.Tests
{
    public class PropertyGridControlTests
    {
        /// <summary>
        /// Wraps the configuration elements in torneTec and EIF root elements and overwrites any
        /// earlier file of that name.
        /// </summary>
        private static Location.Location Write(string name, string configurations)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, "<torneTec><EIF>" + configurations + "</EIF></torneTec>");
            return new Location.Location(path);
        }

        [Fact]
        public void ImportedViewLoadsIntoParent()
        {
            PropertyGridControl control = new PropertyGridControl(null);
            control.ImportConfig(new List<Location.Location> { Write("pgc-load.xml", "<ControlConfiguration><ViewName>Properties</ViewName>"
                + "<Position>Left</Position><Location>a.xml</Location><Location>b.xml</Location></ControlConfiguration>") });
            Assert.Equal("left", control.GetPosition());
            using (Form form = new Form())
            {
                string viewName;
                TreeView view = (TreeView)control.Load(form, out viewName);
                Assert.Equal("Properties", viewName);
                Assert.Same(form, view.Parent);
                // Relative locations come back as full paths, resolved against the current
                // directory as Path.GetFullPath does.
                Assert.Equal(new[] { Path.GetFullPath("a.xml"), Path.GetFullPath("b.xml") }, new[] { view.Nodes[0].Text, view.Nodes[1].Text });
            }
        }

        [Fact]
        public void ImportReadsFirstConfigurationOfXmlFilesAndResets()
        {
            PropertyGridControl control = new PropertyGridControl(null);
            control.ImportConfig(new List<Location.Location> {
                Write("pgc-skip.txt", "<ControlConfiguration><Position>down</Position></ControlConfiguration>"),
                Write("pgc-upper.XML", "<ControlConfiguration><Position>UP</Position></ControlConfiguration><ControlConfiguration><Position>right</Position></ControlConfiguration>") });
            // The .txt file is skipped and the .XML extension matches regardless of case. Only the
            // first ControlConfiguration counts, so "UP" gives "up" rather than "down" or "right".
            Assert.Equal("up", control.GetPosition());

            // An empty EIF element replaces the earlier settings, so position, view name and nodes
            // all come back null or empty.
            control.ImportConfig(new List<Location.Location> { Write("pgc-none.xml", "") });
            Assert.Null(control.GetPosition());
            using (Form form = new Form())
            {
                string viewName;
                Assert.Empty(((TreeView)control.Load(form, out viewName)).Nodes);
                Assert.Null(viewName);
            }
        }
    }
}
