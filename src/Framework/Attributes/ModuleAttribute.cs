using System;

namespace PELDEBEX.Client.Framework.Attributes
{
    /// <summary>
    /// Names the module that a form belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
