// Stand-in for the EIF framework's Location class, which can't be had here.
using System.IO;

namespace torneTec.EIF.Location
{
    /// <summary>
    /// A file location.
    /// </summary>
    public class Location
    {
        // Member

        /// <summary>
        /// The location as given
        /// </summary>
        private string location;

        // Constructor

        public Location(string location)
        {
            this.location = location;
        }

        // Methods

        public string GetLocation()
        {
            return this.location;
        }

        public string GetFilePathAndName()
        {
            return Path.GetFullPath(this.location);
        }

        public StreamReader OpenStream(FileMode mode)
        {
            return new StreamReader(File.Open(this.GetFilePathAndName(), mode, FileAccess.Read));
        }
    }
}
