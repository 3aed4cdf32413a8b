#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Common.Lib.Services.Protobuf {

  /// <summary>Holder for reflection information generated from Contracts/CoreServices.proto</summary>
  public static class CoreServicesReflection {

    #region Descriptor
    /// <summary>
    /// Assigned exactly once, by the static constructor below. The runtime guarantees that a static
    /// constructor runs once and blocks other threads until it finishes, so this field needs no
    /// lock or volatile read. If FromGeneratedCode throws while parsing, the type is left
    /// uninitialized. Every later access to the class then throws TypeInitializationException
    /// instead of returning a null descriptor, so a broken schema fails loudly at first use.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the same descriptor instance for every caller. The message classes read
    /// their field metadata through it, so it is never null once the type has initialized.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // A plain field read with no lazy check. Declaring an explicit static constructor keeps the
      // class from being marked beforefieldinit, so initialization is tied precisely to the first
      // static access. That ordering is what makes a bare getter sufficient here.
      get { return descriptor; }
    }
    static CoreServicesReflection() {
      // This block is the serialized schema that both client and server build their descriptors
      // from. Its content must match the message classes exactly, so edit the .proto and
      // regenerate instead of changing these strings. Any mismatch surfaces as a failed parse or
      // wrong field binding at type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxDb250cmFjdHMvQ29yZVNlcnZpY2VzLnByb3RvIkwKEVBhcmFtc0NhcnJp",
            "ZXJJbmZvEg8KB3NVc2VySWQYASABKAkSEQoJVXNlclRva2VuGAIgASgJEhMK",
            "C2xBY3Rpb25UaW1lGAMgASgDIp8BChxRdWVyeVJlcG9zaXRvcnlQYXJhbXND",
            "YXJyaWVyEicKC1NlcnZpY2VJbmZvGAEgASgLMhIuUGFyYW1zQ2Fycmllcklu",
            "Zm8SFgoOUmVwb3NpdG9yeVR5cGUYAiABKAkSFAoMTmVzdGluZ0xldmVsGAMg",
            "ASgFEigKC3NPcGVyYXRpb25zGAQgAygLMhMuUXVlcnlPcGVyYXRpb25JbmZv",
            "IqIBCh1QYXJhbWV0cmljQWN0aW9uUGFyYW1zQ2FycmllchInCgtTZXJ2aWNl",
            "SW5mbxgBIAEoCzISLlBhcmFtc0NhcnJpZXJJbmZvEhYKDlJlcG9zaXRvcnlU",
            "eXBlGAIgASgJEhEKCXNFbnRpdHlJZBgDIAEoCRIcChRQYXJhbWV0cmljQWN0",
            "aW9uTmFtZRgEIAEoCRIPCgdzUGFyYW1zGAUgAygJIlMKElF1ZXJ5T3BlcmF0",
            "aW9uSW5mbxIRCglRdWVyeVR5cGUYASABKAUSKgoMc0V4cHJlc3Npb25zGAIg",
            "AygLMhQuUXVlcnlFeHByZXNzaW9uSW5mbyKEAQoTUXVlcnlFeHByZXNzaW9u",
            "SW5mbxIdChVzTG9naWNhbE9wZXJhdGlvblR5cGUYASABKAUSFwoPc0NvbXBh",
            "cmlzb25UeXBlGAIgASgFEhIKCklzU2VsZWN0b3IYAyABKAgSDAoEVHlwZRgE",
            "IAEoCRITCgtzUGFyYW1ldGVycxgFIAMoCSJjChdTYXZlRW50aXR5UGFyYW1z",
            "Q2FycmllchInCgtTZXJ2aWNlSW5mbxgBIAEoCzISLlBhcmFtc0NhcnJpZXJJ",
            "bmZvEh8KCkVudGl0eUluZm8YAiABKAsyCy5FbnRpdHlJbmZvInAKGURlbGV0",
            "ZUVudGl0eVBhcmFtc0NhcnJpZXISJwoLU2VydmljZUluZm8YASABKAsyEi5Q",
            "YXJhbXNDYXJyaWVySW5mbxIRCglzRW50aXR5SWQYAiABKAkSFwoPRW50aXR5",
            "TW9kZWxUeXBlGAMgASgJIsABCgpFbnRpdHlJbmZvEhEKCXNFbnRpdHlJZBgB",
            "IAEoCRINCgVJc05ldxgCIAEoCBIXCg9FbnRpdHlNb2RlbFR5cGUYAyABKAkS",
            "PQoRU2VyaWFsaXplZENoYW5nZXMYBCADKAsyIi5FbnRpdHlJbmZvLlNlcmlh",
            "bGl6ZWRDaGFuZ2VzRW50cnkaOAoWU2VyaWFsaXplZENoYW5nZXNFbnRyeRIL",
            "CgNrZXkYASABKAUSDQoFdmFsdWUYAiABKAk6AjgBIpEBChNQcm9jZXNzQWN0",
            "aW9uUmVzdWx0EhEKCUlzU3VjY2VzcxgBIAEoCBIPCgdNZXNzYWdlGAIgASgJ",
            "EhIKClNlcmlhbGl6ZWQYAyABKAkSEwoLbk91dHB1dFR5cGUYBCABKAUSFAoM",
            "SXNDb2xsZWN0aW9uGAUgASgIEhcKD091dHB1dENsYXNzTmFtZRgGIAEoCSIy",
            "CgxBY3Rpb25SZXN1bHQSEQoJSXNTdWNjZXNzGAEgASgIEg8KB01lc3NhZ2UY",
            "AiABKAkiQwoMRGVsZXRlUmVzdWx0EhEKCUlzU3VjY2VzcxgBIAEoCBIPCgdN",
            "ZXNzYWdlGAIgASgJEg8KB3NFcnJvcnMYAyADKAki6gEKClNhdmVSZXN1bHQS",
            "EQoJSXNTdWNjZXNzGAEgASgIEg8KB01lc3NhZ2UYAiABKAkSDwoHc0Vycm9y",
            "cxgDIAMoCRIbCgZzVmFsdWUYBCABKAsyCy5FbnRpdHlJbmZvEkEKE3NSZWZl",
            "cmVuY2VkRW50aXRpZXMYBSADKAsyJC5TYXZlUmVzdWx0LlNSZWZlcmVuY2Vk",
            "RW50aXRpZXNFbnRyeRpHChhTUmVmZXJlbmNlZEVudGl0aWVzRW50cnkSCwoD",
            "a2V5GAEgASgJEhoKBXZhbHVlGAIgASgLMgsuRW50aXR5SW5mbzoCOAEi6AEK",
            "EVF1ZXJ5RW50aXR5UmVzdWx0EiMKDEFjdGlvblJlc3VsdBgBIAEoCzINLkFj",
            "dGlvblJlc3VsdBIbCgZzVmFsdWUYAiABKAsyCy5FbnRpdHlJbmZvEkgKE3NS",
            "ZWZlcmVuY2VkRW50aXRpZXMYAyADKAsyKy5RdWVyeUVudGl0eVJlc3VsdC5T",
            "UmVmZXJlbmNlZEVudGl0aWVzRW50cnkaRwoYU1JlZmVyZW5jZWRFbnRpdGll",
            "c0VudHJ5EgsKA2tleRgBIAEoCRIaCgV2YWx1ZRgCIAEoCzILLkVudGl0eUlu",
            "Zm86AjgBIuwBChNRdWVyeUVudGl0aWVzUmVzdWx0EiMKDEFjdGlvblJlc3Vs",
            "dBgBIAEoCzINLkFjdGlvblJlc3VsdBIbCgZzVmFsdWUYAiADKAsyCy5FbnRp",
            "dHlJbmZvEkoKE3NSZWZlcmVuY2VkRW50aXRpZXMYAyADKAsyLS5RdWVyeUVu",
            "dGl0aWVzUmVzdWx0LlNSZWZlcmVuY2VkRW50aXRpZXNFbnRyeRpHChhTUmVm",
            "ZXJlbmNlZEVudGl0aWVzRW50cnkSCwoDa2V5GAEgASgJEhoKBXZhbHVlGAIg",
            "ASgLMgsuRW50aXR5SW5mbzoCOAEiRwoQUXVlcnlWYWx1ZVJlc3VsdBIjCgxB",
            "Y3Rpb25SZXN1bHQYASABKAsyDS5BY3Rpb25SZXN1bHQSDgoGc1ZhbHVlGAIg",
            "ASgJIkgKEVF1ZXJ5VmFsdWVzUmVzdWx0EiMKDEFjdGlvblJlc3VsdBgBIAEo",
            "CzINLkFjdGlvblJlc3VsdBIOCgZzVmFsdWUYAiADKAkyrggKDENvcmVTZXJ2",
            "aWNlcxI8ChNSZXF1ZXN0QWRkTmV3RW50aXR5EhguU2F2ZUVudGl0eVBhcmFt",
            "c0NhcnJpZXIaCy5TYXZlUmVzdWx0EjwKE1JlcXVlc3RVcGRhdGVFbnRpdHkS",
            "GC5TYXZlRW50aXR5UGFyYW1zQ2FycmllchoLLlNhdmVSZXN1bHQSQAoTUmVx",
            "dWVzdERlbGV0ZUVudGl0eRIaLkRlbGV0ZUVudGl0eVBhcmFtc0NhcnJpZXIa",
            "DS5EZWxldGVSZXN1bHQSTwoXUmVxdWVzdFBhcmFtZXRyaWNBY3Rpb24SHi5Q",
            "YXJhbWV0cmljQWN0aW9uUGFyYW1zQ2FycmllchoULlByb2Nlc3NBY3Rpb25S",
            "ZXN1bHQSTQoYUXVlcnlSZXBvc2l0b3J5Rm9yRW50aXR5Eh0uUXVlcnlSZXBv",
            "c2l0b3J5UGFyYW1zQ2FycmllchoSLlF1ZXJ5RW50aXR5UmVzdWx0ElEKGlF1",
            "ZXJ5UmVwb3NpdG9yeUZvckVudGl0aWVzEh0uUXVlcnlSZXBvc2l0b3J5UGFy",
            "YW1zQ2FycmllchoULlF1ZXJ5RW50aXRpZXNSZXN1bHQSSgoWUXVlcnlSZXBv",
            "c2l0b3J5Rm9yQm9vbBIdLlF1ZXJ5UmVwb3NpdG9yeVBhcmFtc0NhcnJpZXIa",
            "ES5RdWVyeVZhbHVlUmVzdWx0EkwKGFF1ZXJ5UmVwb3NpdG9yeUZvclN0cmlu",
            "ZxIdLlF1ZXJ5UmVwb3NpdG9yeVBhcmFtc0NhcnJpZXIaES5RdWVyeVZhbHVl",
            "UmVzdWx0EkkKFVF1ZXJ5UmVwb3NpdG9yeUZvckludBIdLlF1ZXJ5UmVwb3Np",
            "dG9yeVBhcmFtc0NhcnJpZXIaES5RdWVyeVZhbHVlUmVzdWx0EkwKGFF1ZXJ5",
            "UmVwb3NpdG9yeUZvckRvdWJsZRIdLlF1ZXJ5UmVwb3NpdG9yeVBhcmFtc0Nh",
            "cnJpZXIaES5RdWVyeVZhbHVlUmVzdWx0Ek8KG1F1ZXJ5UmVwb3NpdG9yeUZv",
            "ckJ5dGVBcnJheRIdLlF1ZXJ5UmVwb3NpdG9yeVBhcmFtc0NhcnJpZXIaES5R",
            "dWVyeVZhbHVlUmVzdWx0Ek4KGlF1ZXJ5UmVwb3NpdG9yeUZvckRhdGVUaW1l",
            "Eh0uUXVlcnlSZXBvc2l0b3J5UGFyYW1zQ2FycmllchoRLlF1ZXJ5VmFsdWVS",
            "ZXN1bHQSSgoWUXVlcnlSZXBvc2l0b3J5Rm9yR3VpZBIdLlF1ZXJ5UmVwb3Np",
            "dG9yeVBhcmFtc0NhcnJpZXIaES5RdWVyeVZhbHVlUmVzdWx0Ek0KGFF1ZXJ5",
            "UmVwb3NpdG9yeUZvclZhbHVlcxIdLlF1ZXJ5UmVwb3NpdG9yeVBhcmFtc0Nh",
            "cnJpZXIaEi5RdWVyeVZhbHVlc1Jlc3VsdEIfqgIcQ29tbW9uLkxpYi5TZXJ2",
            "aWNlcy5Qcm90b2J1ZmIGcHJvdG8z"));
      // The entries in this array are matched by position to the message types declared in the
      // serialized descriptor. Reordering, adding or removing an entry without regenerating the
      // descriptor binds a CLR type to the wrong schema. Each names string must also list the
      // property names in field-declaration order, because reflection pairs them with
      // fields by index.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.ParamsCarrierInfo), global::Common.Lib.Services.Protobuf.ParamsCarrierInfo.Parser, new[]{ "SUserId", "UserToken", "LActionTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryRepositoryParamsCarrier), global::Common.Lib.Services.Protobuf.QueryRepositoryParamsCarrier.Parser, new[]{ "ServiceInfo", "RepositoryType", "NestingLevel", "SOperations" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.ParametricActionParamsCarrier), global::Common.Lib.Services.Protobuf.ParametricActionParamsCarrier.Parser, new[]{ "ServiceInfo", "RepositoryType", "SEntityId", "ParametricActionName", "SParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryOperationInfo), global::Common.Lib.Services.Protobuf.QueryOperationInfo.Parser, new[]{ "QueryType", "SExpressions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryExpressionInfo), global::Common.Lib.Services.Protobuf.QueryExpressionInfo.Parser, new[]{ "SLogicalOperationType", "SComparisonType", "IsSelector", "Type", "SParameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.SaveEntityParamsCarrier), global::Common.Lib.Services.Protobuf.SaveEntityParamsCarrier.Parser, new[]{ "ServiceInfo", "EntityInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.DeleteEntityParamsCarrier), global::Common.Lib.Services.Protobuf.DeleteEntityParamsCarrier.Parser, new[]{ "ServiceInfo", "SEntityId", "EntityModelType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.EntityInfo), global::Common.Lib.Services.Protobuf.EntityInfo.Parser, new[]{ "SEntityId", "IsNew", "EntityModelType", "SerializedChanges" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.ProcessActionResult), global::Common.Lib.Services.Protobuf.ProcessActionResult.Parser, new[]{ "IsSuccess", "Message", "Serialized", "NOutputType", "IsCollection", "OutputClassName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.ActionResult), global::Common.Lib.Services.Protobuf.ActionResult.Parser, new[]{ "IsSuccess", "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.DeleteResult), global::Common.Lib.Services.Protobuf.DeleteResult.Parser, new[]{ "IsSuccess", "Message", "SErrors" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.SaveResult), global::Common.Lib.Services.Protobuf.SaveResult.Parser, new[]{ "IsSuccess", "Message", "SErrors", "SValue", "SReferencedEntities" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryEntityResult), global::Common.Lib.Services.Protobuf.QueryEntityResult.Parser, new[]{ "ActionResult", "SValue", "SReferencedEntities" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryEntitiesResult), global::Common.Lib.Services.Protobuf.QueryEntitiesResult.Parser, new[]{ "ActionResult", "SValue", "SReferencedEntities" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryValueResult), global::Common.Lib.Services.Protobuf.QueryValueResult.Parser, new[]{ "ActionResult", "SValue" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Common.Lib.Services.Protobuf.QueryValuesResult), global::Common.Lib.Services.Protobuf.QueryValuesResult.Parser, new[]{ "ActionResult", "SValue" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
