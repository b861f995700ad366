using System;
using System.ComponentModel;
using System.Globalization;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Tools.Converters
{
    /// <summary>
    /// Container for design-time type converters, one per enum shown in the options grid.
    /// </summary>
    internal class EnumConverter
    {
        public class ECompetitionSportsTypeConverter : EnumTypeConverter<Zenlelix.CompetitionSportsType>
        {
        }

        public class EMatchInfoCompetitionPhaseConverter : EnumTypeConverter<Zenlelix.MatchInfoCompetitionPhase>
        {
        }

        public class PhaseConverter : EnumTypeConverter<Zenlelix.Phase>
        {
        }

        public class ECompetitionRegionConverter : EnumTypeConverter<Zenlelix.CompetitionRegion>
        {
        }

        public class ECompetitionAgeConverter : EnumTypeConverter<Zenlelix.CompetitionAge>
        {
        }

        public class ECompetitionSexConverter : EnumTypeConverter<Zenlelix.CompetitionSex>
        {
        }

        public class ECompetitionTypeConverter : EnumTypeConverter<Zenlelix.CompetitionType>
        {
        }

        public class ELanguageConverter : EnumTypeConverter<Enums.EZenlelixLanguage>
        {
        }


        /// <summary>
        /// Declares that strings can be converted from. A string destination is answered with the
        /// array of all values of T.
        /// </summary>
        public class EnumTypeConverter<T> : ArrayConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                return destinationType == typeof(string) ? Enum.GetValues(typeof(T)) : base.ConvertTo(context, culture, value, destinationType);
            }
        }

    }

}
