/*
 * Counts the direct child elements of the node that a slash-separated path reaches below the
 * document root, or returns 0.
 */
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
        private int getelementcount(XDocument xdoc,string path)
        {
            try
            {
                // "a/b" walks from Root to its first child a, then to that child's first b.
                string[] pfadteile = path.Split('/');
                int id = 0;
                XElement element = xdoc.Root;
                while (id < pfadteile.Length)
                {
                    element = element.Element(pfadteile[id]);
                    // A missing segment ends the walk early.
                    if (element == null)
                    {
                        return 0;
                    }
                    id++;
                    if(id >= pfadteile.Length && element != null)
                    {
                        // If b holds three c elements, the result is 3.
                        return element.Elements().Count();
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
