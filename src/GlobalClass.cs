/*
 * Shares one process-wide country string and tests connectivity by requesting a fixed web page.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;

namespace MusicMantra
{
    class GlobalClass
    {
        private static string _country;

        public static string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public static bool CheckConnection()
        {
            try
            {
                WebRequest request = WebRequest.Create("http://www.google.com");
                WebResponse response = request.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
