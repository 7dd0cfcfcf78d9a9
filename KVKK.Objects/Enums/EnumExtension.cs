/*
 * Extension method that returns an enum value's DescriptionAttribute text, or the value's name
 * when there is none.
 */
namespace KVKK.Objects.Enums
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    public static class EnumExtension
    {
        public static string GetDescription(this Enum GenericEnum)
        {
            MemberInfo[] memInfo;
            // Looks up a member by the value's name. A number with no named member, or a flags
            // combination such as "A, B", finds nothing and falls back to ToString.
            memInfo = GenericEnum.GetType().GetMember(GenericEnum.ToString());
            if ((memInfo != null) && (memInfo.Length > 0))
            {
                var _Attribs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if ((_Attribs != null) && (_Attribs.Count() > 0))
                {
                    // Uses only the first attribute found.
                    return (_Attribs.ElementAt(0) as DescriptionAttribute).Description;
                }
            }
            return GenericEnum.ToString();
        }
    }
}
