/*
 * Gives tests access to non-public methods and fields.
 */
using System;
using System.Reflection;

namespace Program.Tests
{
    internal static class Reflect
    {
        public static object Call(object target, string method, params object[] arguments)
        {
            // Each type up the chain is searched with DeclaredOnly, which reaches methods a plain
            // lookup would miss, such as a base class's private ones; two overloads with one name
            // on a type make GetMethod throw AmbiguousMatchException.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (found != null)
                    return found.Invoke(target, arguments);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static object Field(object target, string name)
        {
            // Only the runtime type is searched, so a missing name makes GetField return null and
            // the GetValue call then throws.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
