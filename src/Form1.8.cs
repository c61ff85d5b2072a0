using System;
using System.Linq;
using System.IO.Compression;
using Microsoft.Deployment.Compression.Cab;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using System.Xml.Linq;
using System.Security;
using System.DirectoryServices;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Counts only the direct children of the element reached by walking the path from the
        /// root. The first segment names a child of the root, not the root itself. For example,
        /// "a/b" counts the children of root/a/b.
        /// </summary>
        private int getelementcount(XDocument xdoc,string path)
        {
            try
            {
                string[] asas = path.Split('/');
                int id = 0;
                XElement xxx = xdoc.Root;
                while (id < asas.Length)
                {
                    xxx = xxx.Element(asas[id]);
                    // A missing segment stops the walk with 0.
                    if (xxx == null)
                    {
                        return 0;
                    }
                    id++;
                    if(id >= asas.Length && xxx != null)
                    {
                        return xxx.Elements().Count();
                    }
                }
                return 0;
            }
            catch{
                return 0;
            }
        }
    }
}
