/*
 * Sends an image back over HTTP, either from bytes held in memory or by streaming a file from
 * disk, with browser and proxy caching turned off. The byte array wins whenever it is set, and the
 * file path is used only when ImageBytes is null. A static helper scales an image stream to fit
 * inside a height and width box, keeps its aspect ratio, and returns the encoded bytes in the
 * source image's own format.
 */
using System.Web;
using System.IO;
using System.Drawing;

namespace LanneRix.Controllers
{
    public class ImageResult : System.Web.Mvc.ActionResult
    {
        public string ContentType { get; set; }
        public byte[] ImageBytes { get; set; }
        public string SourceFilename { get; set; }

        /// <summary>
        /// ImageBytes stays null here, so ExecuteResult will transmit the file named by
        /// sourceFilename.
        /// </summary>
        public ImageResult(string sourceFilename, string contentType)
        {
            this.SourceFilename = sourceFilename;
            this.ContentType = contentType;
        }


        public ImageResult(byte[] sourceStream, string contentType, string sourceFilename)
        {
            this.SourceFilename = sourceFilename;
            this.ImageBytes = sourceStream;
            this.ContentType = contentType;
        }

        public override void ExecuteResult(System.Web.Mvc.ControllerContext context)
        {
            var response = context.HttpContext.Response;

            // Clearing first drops any output already buffered, so only the image goes out.
            response.Clear();
            response.Cache.SetCacheability(HttpCacheability.NoCache);
            response.ContentType = this.ContentType;

            if (this.ImageBytes != null)
            {
                var stream = new MemoryStream(ImageBytes);
                stream.WriteTo(response.OutputStream);
                stream.Dispose();
            }
            else
            {
                response.TransmitFile(this.SourceFilename);
            }

        }

        /// <summary>
        /// Scales by whichever bound is tighter. For example, an 800x400 image has ratio 2. With
        /// maxHeight 100 and maxWidth 150, ratioMax is 1.5, so width binds: the scale is 150/800 =
        /// 0.1875 and the result is 150x75.
        /// </summary>
        public static byte[] CreateThumbnailToByte(Stream stream, double maxHeight, double maxWidth)
        {
            Stream photoOutputStream = new MemoryStream();

            using (var objImage = Image.FromStream(stream))
            {
                double ratio = (double)objImage.Width / (double)objImage.Height;
                double ratioMax = maxWidth / maxHeight;
                double newRatio;

                // A box wider, relative to its height, than the image means height is the limiting
                // side.
                if (ratioMax > ratio)
                {
                    newRatio = maxHeight / objImage.Height;
                }
                else
                {
                    newRatio = maxWidth / objImage.Width;
                }

                // The int casts truncate, so a side can come out one pixel under the exact scaled
                // size.
                int newHeight = (int)(objImage.Height * newRatio);
                int newWidth = (int)(objImage.Width * newRatio);

                using (var bitmp = new Bitmap(newWidth, newHeight))
                {
                    using (var graphics = Graphics.FromImage(bitmp))
                    {
                        Rectangle rect = new Rectangle(0, 0, newWidth, newHeight);

                        // Compositing settings
                        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                        graphics.DrawImage(objImage, rect);

                        // Saving with the source RawFormat keeps the output encoding the same as
                        // the input.
                        bitmp.Save(photoOutputStream, objImage.RawFormat);
                    }
                }
            }

            BinaryReader br = new BinaryReader(photoOutputStream);
            // Save leaves the stream position at the end. Without this rewind, ReadBytes would
            // return no data.
            photoOutputStream.Seek(0, SeekOrigin.Begin);
            byte[] photo = br.ReadBytes((int)photoOutputStream.Length);
            return photo;
        }
    }
}
