using System;
using System.Reflection;

namespace LanmeTra
{
    internal static class MemberInfoExtension
    {
        /// <summary>
        /// Writes value into member on the object given as obj; only properties and fields are
        /// accepted, any other member kind throws. Indexed properties are not supported since the
        /// index argument is always null.
        /// </summary>
        public static void SetValue(this MemberInfo member, object obj, object value)
        {
            if(member.MemberType == MemberTypes.Property)
                (member as PropertyInfo).SetValue(obj, value, null);
            else if(member.MemberType == MemberTypes.Field)
                (member as FieldInfo).SetValue(obj, value);
            else
                throw new Exception("Must be type FieldInfo or PropertyInfo");
        }

        /// <summary>
        /// Mirrors SetValue: reads a property or field from the object, throws for any other member
        /// kind.
        /// </summary>
        public static object GetMemberValue(this MemberInfo member, object obj)
        {
            if(member.MemberType == MemberTypes.Property)
                return (member as PropertyInfo).GetValue(obj, null);
            if(member.MemberType == MemberTypes.Field)
                return (member as FieldInfo).GetValue(obj);
            throw new Exception("Must be type FieldInfo or PropertyInfo");
        }

        /// <summary>
        /// Unlike the getter and setter, events are accepted here and report their handler delegate
        /// type.
        /// </summary>
        public static Type GetMemberType(this MemberInfo member)
        {
            switch(member.MemberType)
            {
                case MemberTypes.Field:
                    return (member as FieldInfo).FieldType;
                case MemberTypes.Property:
                    return (member as PropertyInfo).PropertyType;
                case MemberTypes.Event:
                    return (member as EventInfo).EventHandlerType;
                default:
                    throw new ArgumentException("MemberType must be type FieldInfo, PropertyInfo or EventInfo", "member");
            }
        }
    }
}
