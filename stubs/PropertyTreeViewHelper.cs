// Stand-in for the EIF framework's property tree view helper, which can't be had here.
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.EIF.GUI.Definitions.Interfaces;

namespace torneTec.EIF
{
    /// <summary>
    /// Builds the property tree view: one node per config file.
    /// </summary>
    public class PropertyTreeViewHelper : Object, IFGUIPropertyTreeCreateControl
    {
        // Methods

        public Control Create(Control parent, string viewName, List<string> configFiles)
        {
            TreeView view = new TreeView();
            view.Name = viewName;
            foreach (string file in configFiles)
            {
                view.Nodes.Add(file);
            }
            parent.Controls.Add(view);
            return view;
        }
    }
}
