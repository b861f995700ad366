/*
 * Type converters that show an enum value as text and turn typed text back into the value.
 * EnumTypeConverter<T> holds all the logic. Each nested class above it only fixes T to one enum,
 * so that converter can be named as a plain non-generic type. The outer EnumConverter class has no
 * members of its own and only groups them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Tools.Converters
{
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
        /// Shows a value of T as its name, and reads a typed name back into the value.
        /// </summary>
        public class EnumTypeConverter<T> : ArrayConverter
        {
            /// <summary>
            /// Strings are accepted here so that the string branch of ConvertFrom can be reached;
            /// other source types are left to ArrayConverter.
            /// </summary>
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                // Enum.Parse ignores case, so "fr" gives EZenlelixLanguage.FR. A numeric string
                // such as "2" gives the value 2 even if no member has it, and text that names no
                // member throws.
                return value is string text ? Enum.Parse(typeof(T), text, true) : base.ConvertFrom(context, culture, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                // Convert.ToString yields the member name, not its Description text, so FR shows
                // as "FR" rather than "French".
                return destinationType == typeof(string) ? Convert.ToString(value, culture) : base.ConvertTo(context, culture, value, destinationType);
            }
        }

    }

}
