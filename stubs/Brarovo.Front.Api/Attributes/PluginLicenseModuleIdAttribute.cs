// Stand-in for the Brarovo Front host's API: the licence module a plug-in belongs to.
using System;

namespace Brarovo.Front.Api.Attributes
{
    /// <summary>
    /// Names the licence module of a plug-in class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId)
        {
        }
    }
}
