/*
 * Builds a small XML document with a namespaced PO root holding Item and Price children, posts it
 * to an HTTP receive URL and prints the response status. The URL is fixed unless the first
 * command-line argument replaces it. Web errors are caught and written to the debug output and the
 * console.
 */
using System;
using System.Text;
using System.Net;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace HTTPSample
{
    class Program
    {
        static void Main(string[] args)
        {
            // Receive location
            string url ="http://integration-host.example/TimesheetHTTPInterface/BTSHTTPReceive.dll";
            // Only the first argument is read; any others are ignored.
            if (args.Length > 0) url = args[0];

            // Create XML 
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.PreserveWhitespace = true;

            // Create root element
            XmlNode rootNode = xmlDoc.CreateNode(XmlNodeType.Element, "PO", "http://www.schemas.example/HTTPSample");
            xmlDoc.AppendChild(rootNode);

            // Create and input child element
            XmlNode newElem = xmlDoc.CreateNode(XmlNodeType.Element, "Item", "");
            newElem.InnerText = "A";
            xmlDoc.DocumentElement.AppendChild(newElem);

            newElem = xmlDoc.CreateNode(XmlNodeType.Element, "Price", "");
            newElem.InnerText = "250";
            xmlDoc.DocumentElement.AppendChild(newElem);

            try
            {
                // http request setting
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                ASCIIEncoding myEncoding = new ASCIIEncoding();
                byte[] xmlPost = myEncoding.GetBytes(xmlDoc.OuterXml);
                request.ContentType = "application/x-www-form-urlencoded";
                // ASCII encoding turns each character into one byte, so this character count
                // equals xmlPost.Length.
                request.ContentLength = xmlDoc.OuterXml.Length;

                // post xml
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(xmlPost, 0, xmlPost.Length);
                dataStream.Flush();
                dataStream.Close();

                // verify receive
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string result = string.Format("Result: {0}-  {1}", response.StatusCode, response.StatusDescription);
                Debug.WriteLine(result);
                Console.WriteLine(result);
            }
            catch (WebException webEx)
            {
                Debug.WriteLine("Unable to complete web request. Web Exception error: " + webEx.Message);
                Console.WriteLine("Unable to complete web request. Web Exception error: " + webEx.Message);
            }
        }
    }
}
