/*
 * Holds a title and a URI as plain read-write strings; both stay null until assigned, and nothing
 * checks their values.
 */
namespace MusicMantra
{
    class CurrentMusic
    {
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string uri;

        public string Uri
        {
            get { return uri; }
            set { uri = value; }
        }
    }
}
