/*
 * Reads one file entry of an update manifest from an XML node's attributes into read-only
 * properties, and declares a list type holding local file entries.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace AutoUpdate
{
    public class RemoteFile
    {
        private string path = "";
        private string url = "";            // adres URL serwera aktualizacji
        private string lastver = "";        // najnowsza wersja
        private int size=0;                  // rozmiar pliku
        private bool needRestart = false;
        public string Path { get { return path; } }
        public string Url { get { return url; } }
        public string LastVer { get { return lastver; } }
        public int Size { get { return size; } }
        public bool NeedRestart { get { return needRestart; } }


        /// <summary>
        /// GetNamedItem matches names case-sensitively, so the node needs exactly path, Url,
        /// lastver and size; a missing attribute gives null and the .Value access throws.
        /// </summary>
        public RemoteFile(XmlNode node)
        {
            path = node.Attributes.GetNamedItem("path").Value;
            url = node.Attributes.GetNamedItem("Url").Value;
            lastver = node.Attributes.GetNamedItem("lastver").Value;
            // Convert.ToInt32 throws on text that is not numeric or exceeds the 32-bit range.
            size = Convert.ToInt32(node.Attributes.GetNamedItem("size").Value);
        }
    }
    public class UpdateFileList : List<LocalFile>
    {
        public UpdateFileList() : base() { }
    }
}
