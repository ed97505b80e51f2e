using System;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable
namespace SampleApp.DTO
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TypeInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("GenericTypeParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Type> GenericTypeParameters { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredConstructors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ConstructorInfo> DeclaredConstructors { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredEvents", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<EventInfo> DeclaredEvents { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<FieldInfo> DeclaredFields { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredMembers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MemberInfo> DeclaredMembers { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredMethods", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MethodInfo> DeclaredMethods { get; set; }
        /// <summary>
        /// Gets a collection that contains this type's nested types.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredNestedTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<TypeInfo> DeclaredNestedTypes { get; set; }
        /// <summary>
        /// Gets a collection that contains this type's properties.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaredProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PropertyInfo> DeclaredProperties { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("ImplementedInterfaces", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Type> ImplementedInterfaces { get; set; }
        /// <summary>
        /// Gets a value indicating that this member is a type or a nested type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MemberType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MemberTypes MemberType { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaringType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type DeclaringType { get; set; }
        /// <summary>
        /// Gets the method that declared this type, or null if the type is not
        ///             a generic parameter.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeclaringMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MethodBase DeclaringMethod { get; set; }
        /// <summary>
        /// Gets the type from which this object was obtained.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ReflectedType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type ReflectedType { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("StructLayoutAttribute", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StructLayoutAttribute StructLayoutAttribute { get; set; }
        /// <summary>
        /// Gets a GUID associated with the current Type object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("GUID", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid GUID { get; set; }
        /// <summary>
        /// Gets the module (in the sense of a portable executable file) that contains
        ///             the current Type object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Module", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Module Module { get; set; }
        /// <summary>
        /// Gets the Assembly in which the type is declared. For generic types, gets
        /// the Assembly in which the generic type is defined.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Assembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Assembly Assembly { get; set; }
        /// <summary>
        /// Gets the handle for the current Type object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("TypeHandle", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RuntimeTypeHandle TypeHandle { get; set; }
        /// <summary>
        /// Gets the fully qualified name of the Type, including the namespace of the
        /// Type but not the assembly; or null if the current instance
        /// represents a generic type parameter.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FullName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullName { get; set; }
        /// <summary>
        /// Gets the namespace of the Type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Namespace", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Namespace { get; set; }
        /// <summary>
        /// Gets the assembly-qualified name of the Type, which includes the name of the
        /// assembly from which the Type was loaded, or null if the current
        /// instance represents a generic type parameter.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AssemblyQualifiedName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssemblyQualifiedName { get; set; }
        /// <summary>
        /// Gets the type from which the current Type directly inherits.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BaseType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type BaseType { get; set; }
        /// <summary>
        /// When overridden in a derived class, returns the initializer for the type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("TypeInitializer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConstructorInfo TypeInitializer { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type's definition is nested
        ///             inside the definition of another type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNested", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNested { get; set; }
        /// <summary>
        /// Gets the attributes associated with the Type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Attributes", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TypeAttributes Attributes { get; set; }
        /// <summary>
        /// Gets the attributes associated with the generic parameter.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("GenericParameterAttributes", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GenericParameterAttributes GenericParameterAttributes { get; set; }
        /// <summary>
        /// Gets a value indicating whether a class is visible outside its assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsVisible", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsVisible { get; set; }
        /// <summary>
        /// Gets a value indicating whether a class is not declared public.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNotPublic", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNotPublic { get; set; }
        /// <summary>
        /// Gets a value indicating whether a class is public.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsPublic", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPublic { get; set; }
        /// <summary>
        /// Gets a value indicating whether the class is nested and declared public.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNestedPublic", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedPublic { get; set; }
        /// <summary>
        /// Gets a value indicating whether the class is nested and declared private.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNestedPrivate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedPrivate { get; set; }
        /// <summary>
        /// Gets a value indicating whether the class is nested and visible only within its own family.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNestedFamily", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedFamily { get; set; }
        /// <summary>
        /// Gets a value indicating whether the class is nested and visible only within its own assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNestedAssembly", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedAssembly { get; set; }
        /// <summary>
        /// Gets a value indicating whether a class is nested and visible only to classes that belong to both its own family and its own assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNestedFamANDAssem", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedFamANDAssem { get; set; }
        /// <summary>
        /// Gets a value indicating whether a class is nested and visible only to classes that belong to either its own family or to its own assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNestedFamORAssem", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedFamORAssem { get; set; }
        /// <summary>
        /// Gets a value indicating whether the fields of the current type are laid out automatically by the common language runtime.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsAutoLayout", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAutoLayout { get; set; }
        /// <summary>
        /// Gets a value indicating whether the fields of the current type are laid out sequentially, in the order that they were defined or emitted to the metadata.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsLayoutSequential", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsLayoutSequential { get; set; }
        /// <summary>
        /// Gets a value indicating whether the fields of the current type are laid out at explicitly specified offsets.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsExplicitLayout", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExplicitLayout { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type is a class; that is, not a value 
        /// type or interface.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsClass", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsClass { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type is an interface; that is, not a class
        /// or a value type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsInterface", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsInterface { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type is a value type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsValueType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsValueType { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type is abstract and must be overridden.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsAbstract", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAbstract { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type is declared sealed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSealed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSealed { get; set; }
        /// <summary>
        /// Gets a value indicating whether the current Type represents an enumeration.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsEnum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsEnum { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type has a name that requires special handling.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSpecialName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSpecialName { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type was imported from a COM type library.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsImport", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsImport { get; set; }
        /// <summary>
        /// Gets a value indicating whether the Type is serializable.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSerializable", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSerializable { get; set; }
        /// <summary>
        /// Gets a value indicating whether string fields within the current type are marshaled to Windows as ANSI by default.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsAnsiClass", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAnsiClass { get; set; }
        /// <summary>
        /// Gets a value indicating whether string fields within the current type are marshaled to Windows as Unicode by default.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsUnicodeClass", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsUnicodeClass { get; set; }
        /// <summary>
        /// Gets a value indicating whether string fields within the current type are marshaled to Windows using an implementation-specific method.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsAutoClass", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAutoClass { get; set; }
        /// <summary>
        /// Returns a value that indicates whether the current Type is an array.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsArray", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsArray { get; set; }
        /// <summary>
        /// Gets a value indicating whether the type is a generic type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsGenericType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericType { get; set; }
        /// <summary>
        /// Gets a value indicating whether the current Type represents a generic
        ///             type definition, from which other generic types can be
        ///             constructed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsGenericTypeDefinition", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericTypeDefinition { get; set; }
        /// <summary>
        /// Gets a value indicating whether the current Type object represents
        ///             a constructed generic type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsConstructedGenericType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsConstructedGenericType { get; set; }
        /// <summary>
        /// Gets a value indicating whether the type is a generic type parameter.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsGenericParameter", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericParameter { get; set; }
        /// <summary>
        /// Gets the position of the type parameter in the type parameter list of the
        ///             generic type or method that declared the parameter, when the Type object
        ///             represents a type parameter of a generic type or a generic method.
        ///             
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("GenericParameterPosition", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int GenericParameterPosition { get; set; }
        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the
        ///             current Type object has type parameters that have not been replaced by
        ///             specific types.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContainsGenericParameters", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ContainsGenericParameters { get; set; }
        /// <summary>
        /// Returns a value that indicates whether the current Type is passed by reference.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsByRef", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsByRef { get; set; }
        /// <summary>
        /// Returns a value that indicates whether the Type is a pointer.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsPointer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPointer { get; set; }
        /// <summary>
        /// Returns a value that indicates whether the type is one of the primitive types.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsPrimitive", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPrimitive { get; set; }
        /// <summary>
        /// Returns a value that indicates whether the Type is a COM object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsCOMObject", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCOMObject { get; set; }
        /// <summary>
        /// Gets a value indicating whether the current Type encompasses or refers to another type; that is, whether the current Type is an array, a pointer, or is passed by reference.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("HasElementType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasElementType { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("IsContextful", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsContextful { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("IsMarshalByRef", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsMarshalByRef { get; set; }
        /// <summary>
        /// Returns an array of Type objects that represent the type arguments of a closed generic type or the type parameters of a generic type definition.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("GenericTypeArguments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Type> GenericTypeArguments { get; set; }
        /// <summary>
        /// Gets a value that indicates whether the current Type is security-critical or security-safe-critical at the current trust level, and therefore can perform critical operations.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSecurityCritical", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityCritical { get; set; }
        /// <summary>
        /// Gets a value that indicates whether the current Type is security-safe-critical at the current trust level; that is, whether it can perform critical operations and can be accessed by transparent code.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSecuritySafeCritical", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecuritySafeCritical { get; set; }
        /// <summary>
        /// Gets a value that indicates whether the current Type is transparent at the current trust level, and therefore cannot perform critical operations.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsSecurityTransparent", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityTransparent { get; set; }
        /// <summary>
        /// When implemented by a derived class, returns the underlying
        ///             system type for the current Type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("UnderlyingSystemType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type UnderlyingSystemType { get; set; }
        /// <summary>
        /// Gets the name of the current member.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// Gets a collection that contains this member's custom attributes.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CustomAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomAttributeData> CustomAttributes { get; set; }
        /// <summary>
        /// Gets a value that identifies a metadata element.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MetadataToken", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MetadataToken { get; set; }
    }
}
