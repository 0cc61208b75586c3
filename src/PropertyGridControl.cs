using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.EIF.GUI.Definitions.Interfaces;
using System.Xml;
using torneTec.EIF.Location;
using System.IO;

namespace torneTec.EIF.GUI.PropertyGridControl
{
    /// <summary>
    /// Helper Class for loading GUI Control.
    /// </summary>
    public class PropertyGridControl : IFConfigurationImporter, IFGUILibraryLoadControl
    {
        // Member

        /// <summary>
        /// BaseItem Object for PropertyTreeViewHelper
        /// </summary>
        private object baseObject;

        /// <summary>
        /// File Pathes for CompConfigs
        /// </summary>
        private List<string> configFiles;

        /// <summary>
        /// ViewName e.g. "Properties"
        /// </summary>
        private string viewName;

        /// <summary>
        /// Position left,right,up or down for adding the view.
        /// </summary>
        private string position;

        // Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="baseObject">BaseItem Object for PropertyTreeViewHelper</param>
        public PropertyGridControl(object baseObject)
        {
            
            this.baseObject = baseObject;
        }

        // Methods

        /// <summary>
        /// Import the Configs
        /// </summary>
        /// <param name="locations"></param>
        public void ImportConfig(List<Location.Location> locations)
        {
            // Reset on every import so values from an earlier import never carry over; if no XML
            // file matches, viewName and position stay null and the list stays empty.
            this.configFiles = new List<string>();
            this.viewName = null;
            this.position = null;

            //Reading config
            foreach (Location.Location location in locations)
            {
                // Only locations whose path contains ".xml" in any letter case are read; all
                // others are skipped.
                if (location.GetLocation().ToLower().Contains(".xml"))
                {
                    using (StreamReader fs = location.OpenStream(FileMode.Open))
                    {
                        XmlDocument doc = new XmlDocument();
                        // No resolver is set, so external entities and DTDs referenced by the file
                        // are not fetched.
                        doc.XmlResolver = null;

                        doc.Load(fs);

                        //For each component config
                        foreach (XmlNode node in doc.SelectNodes("//torneTec/EIF/ControlConfiguration"))
                        {
                            foreach (XmlNode n in node.ChildNodes)
                            {
                                // Unknown child elements are ignored; if an element repeats, the
                                // last ViewName or Position wins.
                                switch (n.Name)
                                {
                                    case "ViewName":
                                        this.viewName = n.InnerText;
                                        break;

                                    case "Position":
                                        // Lower-cased so callers can compare against "left",
                                        // "right", "up" or "down" without caring about case.
                                        this.position = n.InnerText.ToLower();
                                        break;

                                    case "Location":
                                        // Each Location entry adds one file; duplicates are kept
                                        // in order.
                                        this.configFiles.Add(new Location.Location(n.InnerText).GetFilePathAndName());
                                        break;
                                }
                            }

                            // Only the first ControlConfiguration node of the first XML location
                            // that has one is read; later nodes and later files are ignored.
                            return;
                        }
                    }
                }
            }
            


        }

        /// <summary>
        /// Get the Position left,right,up or down
        /// </summary>
        /// <returns></returns>
        public string GetPosition()
        {
            return this.position;
        }


        /// <summary>
        /// Load the control and return it
        /// </summary>
        /// <param name="parent">The parent control</param>
        /// <returns>The new Control to add</returns>
        public Control Load(Control parent, out string viewName)
        {
            // The helper is created by name at run time, so this assembly needs no compile-time
            // reference to it.
            Object helper = Object.CreateObject<Object>("torneTec.EIF.PropertyTreeViewHelper");
            IFGUIPropertyTreeCreateControl createHelper = Object.GetInterface<IFGUIPropertyTreeCreateControl>(helper);

            // Null if ImportConfig was not called or found no ViewName.
            viewName = this.viewName;

            return createHelper.Create(parent, viewName, this.configFiles);
        }
    }
}
