// Stand-in for the behaviac runtime's meta-info attributes and property types (behaviour-tree runtime, not served by any registry).
using System;

namespace behaviac
{
    [AttributeUsage(AttributeTargets.All)]
    public class TypeMetaInfoAttribute : Attribute
    {
        public TypeMetaInfoAttribute() { }
        public TypeMetaInfoAttribute(string displayName, string description) { DisplayName = displayName; Description = description; }
        public string DisplayName { get; }
        public string Description { get; }
    }

    public class MemberMetaInfoAttribute : TypeMetaInfoAttribute
    {
        public MemberMetaInfoAttribute(string displayName, string description) : base(displayName, description) { }
    }

    public class MethodMetaInfoAttribute : TypeMetaInfoAttribute
    {
        public MethodMetaInfoAttribute() { }
        public MethodMetaInfoAttribute(string displayName, string description) : base(displayName, description) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class GeneratedTypeMetaInfoAttribute : Attribute { }

    public struct property_t
    {
        public string name;
        public string value;
    }

    public interface IProperty { }

    public interface IInstantiatedVariable { }
}
