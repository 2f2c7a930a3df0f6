using System;
using System.Web.Services.Protocols;
using LanneRix.vademecumonline;

namespace Vademecum
{
    /// <summary>
    /// The caller's part of the vademecum online client: lists the service's products (name and
    /// barcode) and prints the product id of each barcode named on the command line. The service's
    /// address is the setting LanneRix_vademecumonline_VademecumService of App.config.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var standart = new StandartBinding();
            foreach (DescribedProduct product in standart.GetAllProducts())
                Console.WriteLine("{0}\t{1}", product.Name, product.Barcode);

            var vademecum = new VademecumBinding { Url = standart.Url };
            foreach (string barcode in args)
            {
                try
                {
                    Console.WriteLine("{0}: id {1}", barcode, vademecum.GetProductId(barcode));
                }
                catch (SoapException ex)
                {
                    Console.WriteLine("{0}: {1}", barcode, ex.Message);
                }
            }
        }
    }
}
