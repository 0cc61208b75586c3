// Does the EIF GUI host's part: imports a configuration and shows the loaded view in a window.
using System.Collections.Generic;
using System.Windows.Forms;

namespace torneTec.EIF.GUI.PropertyGridControl.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            PropertyGridControl control = new PropertyGridControl(null);
            // The configuration file path is the first command-line argument; with no arguments,
            // args[0] throws IndexOutOfRangeException.
            control.ImportConfig(new List<Location.Location> { new Location.Location(args[0]) });
            Form form = new Form();
            string viewName;
            Control view = control.Load(form, out viewName);
            // Positions arrive lower-cased, as the tests expect of GetPosition. Any other value,
            // including null, leaves Dock at its default None.
            switch (control.GetPosition())
            {
                case "left":
                    view.Dock = DockStyle.Left;
                    break;

                case "right":
                    view.Dock = DockStyle.Right;
                    break;

                case "up":
                    view.Dock = DockStyle.Top;
                    break;

                case "down":
                    view.Dock = DockStyle.Bottom;
                    break;
            }
            form.Text = viewName;
            Application.Run(form);
        }
    }
}
