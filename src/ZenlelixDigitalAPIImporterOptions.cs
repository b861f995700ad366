/*
 * Holds the importer's settings: a Production and a Test set of address, password and push host,
 * of which FeedType picks one, plus flags for what gets imported and how names are written.
 * ToV5ImportParameters turns them into conversion parameters.
 */
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports
{
    /// <summary>
    /// The importer's settings.
    /// </summary>
    public class ZenlelixDigitalAPIImporterOptions
    {
        public bool ImportScore { get; set; }
        public bool ImportCards { get; set; }
        public bool UseNationalShirtNameAsNickName { get; set; }
        public bool UpperCaseNames { get; set; }
        /// <summary>
        /// Becomes FullUpdate in the conversion parameters; UpperCaseNames likewise becomes
        /// NamesUppercase.
        /// </summary>
        public bool FullUpdateExistingEntities { get; set; }
        public EZenlelixLanguage Language { get; set; }
        /// <summary>
        /// Only Production selects Url, Password and PushHost, here and in the importer's
        /// constructor; any other value selects the Test ones.
        /// </summary>
        public FeedType FeedType { get; set; }
        public string Url { get; set; }
        public string Password { get; set; }
        public string TestUrl { get; set; }
        public string TestPassword { get; set; }
        public string PushHost { get; set; }
        public string TestPushHost { get; set; }

        /// <summary>
        /// The push host that FeedType picks.
        /// </summary>
        public string PushHostUrl => FeedType == FeedType.Production ? PushHost : TestPushHost;
    }
}
