// Stand-in for the interfaces of the EIF GUI host's framework, which can't be had here.
using System.Collections.Generic;
using System.Windows.Forms;

namespace torneTec.EIF.GUI.Definitions.Interfaces
{
    /// <summary>
    /// A part that the host hands its configuration locations.
    /// </summary>
    public interface IFConfigurationImporter
    {
        void ImportConfig(List<Location.Location> locations);
    }

    /// <summary>
    /// A GUI library whose control the host loads and places.
    /// </summary>
    public interface IFGUILibraryLoadControl
    {
        string GetPosition();

        Control Load(Control parent, out string viewName);
    }

    /// <summary>
    /// A helper that creates a property tree view.
    /// </summary>
    public interface IFGUIPropertyTreeCreateControl
    {
        Control Create(Control parent, string viewName, List<string> configFiles);
    }
}
