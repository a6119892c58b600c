using System;
using System.IO;

namespace MusicMantra
{
    class PlsManager
    {
        public static String GetStreamPath(string path)
        {
            try
            {
                string FileURl = "";
                var configContents = File.ReadAllText(path);
                // Splitting on '\n' alone leaves a trailing '\r' on CRLF files, so the returned
                // link may end with it.
                var entries = configContents.Split('\n');
                foreach (var entry in entries)
                {
                    // When several File entries exist, the last one wins; e.g. File1 then File2
                    // returns File2's link.
                    if (entry.StartsWith("File"))
                    {
                        // A link containing '=' is cut at the first one after the key.
                        var values = entry.Split('=');
                        FileURl = values[1];
                    }
                }
                return FileURl;
            }
            catch (Exception)
            {
                // Empty string means unreadable file or no usable entry; callers must check for
                // it.
                return "";
            }

        }
    }
}
