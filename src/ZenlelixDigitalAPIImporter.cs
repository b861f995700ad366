using System;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools.Properties;

namespace Rensalio.Sports
{
    /// <summary>
    /// The importer the host program loads. It points the proxy at the API that the options' FeedType
    /// picks, and starts the push notifier of the games the host hands it.
    /// </summary>
    public class ZenlelixDigitalAPIImporter
    {
        public ZenlelixDigitalAPIImporterOptions Options { get; }

        public ZenlelixDigitalAPIImporter(ZenlelixDigitalAPIImporterOptions options)
        {
            Options = options;
            if (options.FeedType == FeedType.Production)
                ZenlelixDigitalApiProxy.Initialize(new Uri(options.Url), options.Password);
            else
                ZenlelixDigitalApiProxy.Initialize(new Uri(options.TestUrl), options.TestPassword);
        }

        /// <summary>
        /// Creates the push notifier of the game, starts it and hands it back.
        /// </summary>
        public async Task<SignalRNotifier> StartPushAsync(IGame game)
        {
            var notifier = new SignalRNotifier(Options, game);
            await notifier.Start();
            return notifier;
        }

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
