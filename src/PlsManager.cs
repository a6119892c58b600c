/*
 * Extracts the stream address from a .pls playlist file, or returns an empty string on failure.
 */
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
                string fileUrl = "";
                var configContents = File.ReadAllText(path);
                var entries = configContents.Split('\r', '\n');
                // Each File line overwrites the last, so with File1=a and File2=b the result is b.
                foreach (var entry in entries)
                {
                    if (entry.StartsWith("File"))
                    {
                        // Only the first '=' ends the key, so a link may hold '=' too.
                        var values = entry.Split(new[] { '=' }, 2);
                        // A File line without '=' throws here, and the catch turns it into an
                        // empty result.
                        fileUrl = values[1];
                    }
                }
                return fileUrl;
            }
            catch (Exception)
            {
                return "";
            }

        }
    }
}
