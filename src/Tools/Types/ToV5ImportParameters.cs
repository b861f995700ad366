/*
 * Settings for a ToV5 import, held as settable properties with no logic. When nothing is set,
 * every flag is false, Countries is null and Language is EN.
 */
using System.Collections.Generic;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Tools.Types
{
    public sealed class ToV5ImportParameters
    {
        public bool               FullUpdate                     { get; set; }
        public bool               NamesUppercase                 { get; set; }
        public bool               InPlay                         { get; set; }
        public bool               IsSubstitute                   { get; set; }
        /// <summary>
        /// Stays null unless assigned; nothing here supplies a default list.
        /// </summary>
        public IEnumerable<ICountry> Countries                   { get; set; }
        public bool               ImportScore                    { get; set; }
        public bool               ImportCards                    { get; set; }
        public EZenlelixLanguage      Language                       { get; set; }
        public bool               UseNationalShirtNameAsNickName { get; set; }
    }
}
