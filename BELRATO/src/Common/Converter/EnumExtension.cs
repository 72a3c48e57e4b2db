using System;
using System.ComponentModel;
using System.Reflection;

namespace BELRATO.Common.Converter
{
    public static class EnumExtension
    {
        /// <summary>
        /// Description 특성 값을 반환하고, 설명이 지정돼있지 않으면 이름을 반환
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            // Enum values without a field of their own, such as combined flags or undefined
            // numbers, give a null FieldInfo here and are named as ToString names them.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
            {
                return value.ToString();
            }
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // Only the first Description attribute is used; inherited ones are not searched.
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();

        }
    }
}
