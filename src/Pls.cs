/*
 * Pairs a playlist's display name with its file path, both plain read-write strings.
 */
namespace MusicMantra
{
    class Pls
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string path;

        public string Path
        {
            get { return path; }
            set { path = value; }
        }
    }
}
