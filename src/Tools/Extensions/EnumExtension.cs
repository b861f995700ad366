/*
 * Returns the Description text of an enum member. It falls back to ToString for non-enum types,
 * for members without the attribute, and for values that name no field.
 */
using System.ComponentModel;
using System.Linq;

namespace Rensalio.Sports.Tools.Extensions
{
    public static class EnumExtension
    {
        public static string GetDescription<T>(this T source)
        {
            if (!typeof(T).IsEnum)
                return source.ToString();

            // A value with no named member, such as (EMatchStatus)5, has ToString "5"; GetField
            // then returns null, and "5" is returned.
            var attributes = (DescriptionAttribute[]) source.GetType().GetField(source.ToString())?
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes != null && attributes.Any() ? attributes.First().Description : source.ToString();
        }
    }
}
