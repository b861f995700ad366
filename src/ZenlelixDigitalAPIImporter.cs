using System.Drawing.Imaging;
using System.IO;
using Rensalio.Sports.Tools.Properties;

namespace Rensalio.Sports
{
    /// <summary>
    /// The importer the host program loads.
    /// </summary>
    public class ZenlelixDigitalAPIImporter
    {
        /// <summary>
        /// The importer's icon as PNG bytes.
        /// </summary>
        public static byte[] GetIcon()
        {
            using (var stream = new MemoryStream())
            {
                Resources.zenlelix.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
