/*
 * Collects playlist entries from the .pls files in a country-named folder under PLS, resolved
 * against the current working directory. The constructor does all the work, turning each file into
 * a Pls that holds its display name and full path, and GetPlsList hands back the resulting list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MusicMantra
{
    class PLS_List
    {
        private List<Pls> PlsCollection = new List<Pls>();

        public PLS_List(string country)
        {

            // Matching is exact and case-sensitive; only these five names read files, and any
            // other value, null included, leaves the list empty.
            switch (country)
            {
                case "India":
                    DirectoryInfo di1 = new DirectoryInfo("PLS\\India");
                    // GetFiles throws if the folder is missing, so construction fails instead of
                    // yielding an empty list.
                    FileInfo[] rgFiles1 = di1.GetFiles("*.pls");
                    foreach (FileInfo fi in rgFiles1)
                    {
                        // Replace strips every ".pls" in the name, not only the extension:
                        // "Jazz.pls" gives "Jazz", and "a.pls.pls" gives "a".
                        PlsCollection.Add(new Pls { Name = fi.Name.Replace(".pls", ""), Path = fi.FullName });
                    }
                    break;
                case "France":
                    DirectoryInfo di2 = new DirectoryInfo("PLS\\France");
                    FileInfo[] rgFiles2 = di2.GetFiles("*.pls");
                    foreach (FileInfo fi in rgFiles2)
                    {
                        PlsCollection.Add(new Pls { Name = fi.Name.Replace(".pls", ""), Path = fi.FullName });
                    }
                    break;
                case "Europe":
                    DirectoryInfo di3 = new DirectoryInfo("PLS\\Europe");
                    FileInfo[] rgFiles3 = di3.GetFiles("*.pls");
                    foreach (FileInfo fi in rgFiles3)
                    {
                        PlsCollection.Add(new Pls { Name = fi.Name.Replace(".pls", ""), Path = fi.FullName });
                    }
                    break;
                case "Germany":
                    DirectoryInfo di4 = new DirectoryInfo("PLS\\Germany");
                    FileInfo[] rgFiles4 = di4.GetFiles("*.pls");
                    foreach (FileInfo fi in rgFiles4)
                    {
                        PlsCollection.Add(new Pls { Name = fi.Name.Replace(".pls", ""), Path = fi.FullName });
                    }
                    break;
                case "USA":
                    DirectoryInfo di5 = new DirectoryInfo("PLS\\USA");
                    FileInfo[] rgFiles5 = di5.GetFiles("*.pls");
                    foreach (FileInfo fi in rgFiles5)
                    {
                        PlsCollection.Add(new Pls { Name = fi.Name.Replace(".pls", ""), Path = fi.FullName });
                    }
                    break;
                default:
                    break;
            }
        }

        public List<Pls> GetPlsList()
        {
            // Returns the stored list itself, so a caller's changes affect this object.
            return PlsCollection;
        }
    }
}
