/*
 * Looks up non-public members by reflection on an object's runtime type or on a given Type.
 */
using System;
using System.Reflection;


namespace WaterproofBuildings.Util
{
    public static class Reflect
    {
        const BindingFlags PrivateFlags       = BindingFlags.NonPublic | BindingFlags.Instance;
        const BindingFlags PrivateStaticFlags = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// ExactBinding requires the parameter types to match the given array exactly, with no
        /// widening; a null result means no match.
        /// </summary>
        public static MethodInfo GetMethod(this      object obj, string methodName, Type[] parameters) => obj.GetType().GetMethod(methodName, PrivateFlags | BindingFlags.ExactBinding, Type.DefaultBinder, parameters, null);
        /// <summary>
        /// Private fields declared on a base type are not found.
        /// </summary>
        public static FieldInfo  GetField(this       object obj, string fieldName)                     => obj.GetType().GetField(fieldName, PrivateFlags);
        /// <summary>
        /// A static lookup takes the Type itself, so it needs no instance.
        /// </summary>
        public static FieldInfo  GetStaticField(this Type   t, string field)                           => t.GetField(field, PrivateStaticFlags);
    }
}
