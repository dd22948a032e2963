using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension
{
    /// <summary>
    /// Класс расширения для преобразования ENUM в значения.
    /// </summary>
    internal static class EnumExtension
    {
        #region Методы класса

        /// <summary>
        /// Метод расширения для одного из enum-параметров, который конвертирует значение <param name="value">атрибута EnumMemberAttribute</param> в строку типа enum.
        /// </summary>
        /// <param name="value">Значение параметра.</param>
        /// <typeparam name="TEnum">Тип ENUM.</typeparam>
        /// <returns>Строковое значение ENUM.</returns>
        public static string GetEnumMemberValue<TEnum>(this int value) where TEnum : struct, Enum
        {
            // Enum.TryParse accepts numeric strings, so 2 resolves to the member whose value is 2.
            // An undefined number such as 99 also parses, finds no member and comes back as "99".
            return GetEnumMemberValue<TEnum>(value.ToString());
        }
        
        /// <summary>
        /// Метод расширения для одного из enum-параметров, который конвертирует значение <param name="value">атрибута EnumMemberAttribute</param> в строку типа enum.
        /// </summary>
        /// <param name="value">Значение атрибута.</param>
        /// <typeparam name="TEnum">Тип ENUM.</typeparam>
        /// <returns>Строковое значение ENUM.</returns>
        public static string GetEnumMemberValue<TEnum>(this string value) where TEnum: struct, Enum
        {
            // Accepts a member name or a number; null, empty or unknown text falls back to
            // default(TEnum), the value 0.
            if (Enum.TryParse(value, out TEnum t))
            {
                return t.GetEnumMemberValue();
            }

            return default(TEnum).GetEnumMemberValue();
        }

        /// <summary>
        /// Метод расширения для одного из enum-параметров, который конвертирует значение <param name="value">атрибута EnumMemberAttribute</param> в строку типа enum.
        /// </summary>
        /// <param name="value">Значение атрибута.</param>
        /// <returns>Строковое значение ENUM.</returns>
        public static string GetEnumMemberValue(this Enum value)
        {
            // Looks the member up by name, so undefined or combined values, which have no member
            // of that name, return their plain ToString.
            MemberInfo[] memInfo = value.GetType().GetMember(value.ToString());
            if (memInfo.Length > 0)
            {
                object[] customAttr = memInfo[0].GetCustomAttributes(typeof(EnumMemberAttribute), false);
                if (customAttr.Length > 0)
                {
                    // Only the first EnumMember attribute is used.
                    return ((EnumMemberAttribute)customAttr[0]).Value;
                }
            }

            return value.ToString();
        }

        #endregion
    }
}
