/*
 * Returns a raw HTML fragment, with no view or layout, listing every content item the manager
 * returns. Each item becomes a div titled with its id, holding an image and a heading when
 * present. SalvarFile first writes the image bytes into a Fotos folder beside the assembly's
 * folder, and Index links to the URL it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using LanneRix.Managers;
using LanneRix.Models;
using System.IO;
using System.Reflection;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace LanneRix.Controllers
{
    public class ViewController : Controller
    {
        public ActionResult Index()
        {
            StringBuilder sb = new StringBuilder();
          
          
            LanneRixManager manager = new LanneRixManager();
            List<LanneRix.Models.Contingut>ls=manager.GetAllContinguts();
            // A null list gets a fixed Catalan message, while an empty list falls through and
            // yields an empty response.
            if (ls == null)
                return Content("No hi ha continguts associats en aquest moment..");
            string uri;
            foreach (LanneRix.Models.Contingut elem in ls)
            {
                //salvem la imatge en local.
                sb.Append("<div title='" + elem.Id_contingut.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'>");
                if (elem.Imatge != null)
                {
                    uri = SalvarFile(elem);
                    // SalvarFile returns null on any exception or unusable file name, so the item
                    // still renders its div and text, only without an img.
                    if (uri != null)
                        sb.Append("<img style='width:120px; height:90px' src='" + HttpUtility.HtmlAttributeEncode(uri) + "'  alt='" + elem.Id_contingut.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' />");
                }
                if (elem.Text_info != null)
                    sb.Append("<p><h3>" + HttpUtility.HtmlEncode(elem.Text_info) + "</h3></p>");

                sb.Append("</div>");
            }
            return Content(sb.ToString());
        }

   
        private string SalvarFile(Contingut contingut)
        {
            string ruta;
            Uri uri;
            string uriNom;
            try
            {
                // The executing assembly's CodeBase folder is taken one level up, so with the
                // assembly in bin the photos land in the Fotos folder that ~/Fotos points at.
                ruta = System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                uri = new Uri(ruta);
                // The trailing separator matters for the prefix check below, because without it a
                // sibling folder such as Fotos2 would also start with this path.
                ruta = System.IO.Path.Combine(uri.LocalPath, "..", "Fotos") + System.IO.Path.DirectorySeparatorChar;
                string carpeta = System.IO.Path.GetFullPath(ruta);
                System.IO.Directory.CreateDirectory(carpeta);
                // GetFileName drops any directory part, so "..\x\foto.jpg" becomes "foto.jpg", and
                // a null or empty name means no file is written.
                string nomFitxer = System.IO.Path.GetFileName(contingut.NameFile);
                if (string.IsNullOrEmpty(nomFitxer))
                    return null;
                string desti = System.IO.Path.GetFullPath(System.IO.Path.Combine(carpeta, nomFitxer));
                if (!desti.StartsWith(carpeta, StringComparison.OrdinalIgnoreCase))
                    return null;
                // FileMode.Create overwrites an existing file, so items with the same file name
                // share one file holding the last bytes written.
                using (System.IO.FileStream fs = new System.IO.FileStream(desti, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                {
                    fs.Write(contingut.Imatge, 0, contingut.Imatge.Length);
                    fs.Close();
                }
                uriNom = Url.Content("~/Fotos/" + nomFitxer);
            }
            catch (Exception e)
            {
                new LanneRixManager().Log("Error en SalvarFile " + e.Message);
                uriNom = null;
            }
            return uriNom;
        }
    }
}
