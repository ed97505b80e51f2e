using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using DORDETEC.Shared.DTO.Serialization;

#pragma warning disable // Disable all warnings

namespace SampleApp.DTO
{
    /// <summary>Represents declarations for type and provides access to type metadata.</summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Type
    {
        [JsonProperty("MemberType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public MemberTypes MemberType { get; set; }
        
        [JsonProperty("DeclaringType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Type DeclaringType { get; set; }
        
        [JsonProperty("DeclaringMethod", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MethodBase DeclaringMethod { get; set; }
        
        [JsonProperty("ReflectedType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Type ReflectedType { get; set; }
        
        [JsonProperty("StructLayoutAttribute", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public StructLayoutAttribute StructLayoutAttribute { get; set; }
        
        [JsonProperty("GUID", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid GUID { get; set; }
        
        [JsonProperty("Module", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Module Module { get; set; }
        
        [JsonProperty("Assembly", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Assembly Assembly { get; set; }
        
        [JsonProperty("TypeHandle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public RuntimeTypeHandle TypeHandle { get; set; }
        
        [JsonProperty("FullName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FullName { get; set; }
        
        [JsonProperty("Namespace", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Namespace { get; set; }
        
        [JsonProperty("AssemblyQualifiedName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AssemblyQualifiedName { get; set; }
        
        [JsonProperty("BaseType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Type BaseType { get; set; }
        
        [JsonProperty("TypeInitializer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ConstructorInfo TypeInitializer { get; set; }
        
        [JsonProperty("IsNested", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNested { get; set; }
        
        [JsonProperty("Attributes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TypeAttributes Attributes { get; set; }
        
        [JsonProperty("GenericParameterAttributes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public GenericParameterAttributes GenericParameterAttributes { get; set; }
        
        [JsonProperty("IsVisible", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsVisible { get; set; }
        
        [JsonProperty("IsNotPublic", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNotPublic { get; set; }
        
        [JsonProperty("IsPublic", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsPublic { get; set; }
        
        [JsonProperty("IsNestedPublic", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNestedPublic { get; set; }
        
        [JsonProperty("IsNestedPrivate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNestedPrivate { get; set; }
        
        [JsonProperty("IsNestedFamily", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNestedFamily { get; set; }
        
        [JsonProperty("IsNestedAssembly", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNestedAssembly { get; set; }
        
        [JsonProperty("IsNestedFamANDAssem", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNestedFamANDAssem { get; set; }
        
        [JsonProperty("IsNestedFamORAssem", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsNestedFamORAssem { get; set; }
        
        [JsonProperty("IsAutoLayout", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsAutoLayout { get; set; }
        
        [JsonProperty("IsLayoutSequential", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsLayoutSequential { get; set; }
        
        [JsonProperty("IsExplicitLayout", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsExplicitLayout { get; set; }
        
        [JsonProperty("IsClass", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsClass { get; set; }
        
        [JsonProperty("IsInterface", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsInterface { get; set; }
        
        [JsonProperty("IsValueType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsValueType { get; set; }
        
        [JsonProperty("IsAbstract", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsAbstract { get; set; }
        
        [JsonProperty("IsSealed", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsSealed { get; set; }
        
        [JsonProperty("IsEnum", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsEnum { get; set; }
        
        [JsonProperty("IsSpecialName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsSpecialName { get; set; }
        
        [JsonProperty("IsImport", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsImport { get; set; }
        
        [JsonProperty("IsSerializable", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsSerializable { get; set; }
        
        [JsonProperty("IsAnsiClass", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsAnsiClass { get; set; }
        
        [JsonProperty("IsUnicodeClass", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsUnicodeClass { get; set; }
        
        [JsonProperty("IsAutoClass", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsAutoClass { get; set; }
        
        [JsonProperty("IsArray", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsArray { get; set; }
        
        [JsonProperty("IsGenericType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsGenericType { get; set; }
        
        [JsonProperty("IsGenericTypeDefinition", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsGenericTypeDefinition { get; set; }
        
        [JsonProperty("IsConstructedGenericType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsConstructedGenericType { get; set; }
        
        [JsonProperty("IsGenericParameter", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsGenericParameter { get; set; }
        
        [JsonProperty("GenericParameterPosition", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int GenericParameterPosition { get; set; }
        
        [JsonProperty("ContainsGenericParameters", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ContainsGenericParameters { get; set; }
        
        [JsonProperty("IsByRef", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsByRef { get; set; }
        
        [JsonProperty("IsPointer", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsPointer { get; set; }
        
        [JsonProperty("IsPrimitive", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsPrimitive { get; set; }
        
        [JsonProperty("IsCOMObject", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCOMObject { get; set; }
        
        [JsonProperty("HasElementType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool HasElementType { get; set; }
        
        [JsonProperty("IsContextful", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsContextful { get; set; }
        
        [JsonProperty("IsMarshalByRef", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsMarshalByRef { get; set; }
        
        [JsonProperty("GenericTypeArguments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Type> GenericTypeArguments { get; set; }
        
        [JsonProperty("IsSecurityCritical", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsSecurityCritical { get; set; }
        
        [JsonProperty("IsSecuritySafeCritical", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsSecuritySafeCritical { get; set; }
        
        [JsonProperty("IsSecurityTransparent", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsSecurityTransparent { get; set; }
        
        [JsonProperty("UnderlyingSystemType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Type UnderlyingSystemType { get; set; }
        
        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [JsonProperty("CustomAttributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomAttributeData> CustomAttributes { get; set; }
        
        [JsonProperty("MetadataToken", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int MetadataToken { get; set; }
    }
}

#pragma warning restore // Restore warnings
