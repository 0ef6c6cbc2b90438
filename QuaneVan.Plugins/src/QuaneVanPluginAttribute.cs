/*
 * Marks a class, and the classes derived from it, as a loadable plugin.
 */
using System;

namespace QuaneVan.Plugins
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class QuaneVanPluginAttribute : Attribute
    {
    }
}
