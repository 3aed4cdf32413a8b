/*
 * Declares the CoreServices request and result messages as plain properties. DescriptorMessage<T>
 * writes, sizes, parses, merges, clones and compares each one by walking CoreServicesReflection's
 * descriptor in field-number order through each field's Accessor. Properties therefore use only
 * the types the base handles: string, int, long, bool, nested messages, RepeatedField and
 * MapField. A singular property at its proto3 default is left out of the bytes, while every
 * repeated item and map entry is written.
 */
using pbc = global::Google.Protobuf.Collections;
namespace Common.Lib.Services.Protobuf {

  // The messages of Contracts/CoreServices.proto, bound to it by CoreServicesReflection. Each declares its fields
  // alone: DescriptorMessage reads and writes them.

  public sealed partial class ParamsCarrierInfo : DescriptorMessage<ParamsCarrierInfo> {
    public string SUserId { get; set; } = "";
    public string UserToken { get; set; } = "";
    /// <summary>
    /// A long goes out as an int64 varint. With SUserId "u" and 150 set, the bytes are 0A 01 75 for
    /// field 1, then tag 18 (field 3, varint) and 96 01.
    /// </summary>
    public long LActionTime { get; set; }
  }

  public sealed partial class QueryRepositoryParamsCarrier : DescriptorMessage<QueryRepositoryParamsCarrier> {
    /// <summary>
    /// This is null until set, and null counts as the default, so an unset ServiceInfo is not
    /// written. When parsing, Read makes a new instance through Activator if the property is null,
    /// or reads into the existing one, so a repeated occurrence merges.
    /// </summary>
    public ParamsCarrierInfo ServiceInfo { get; set; }
    public string RepositoryType { get; set; } = "";
    public int NestingLevel { get; set; }
    /// <summary>
    /// This is get-only and created at once because the base casts it to IList both to write each
    /// item and to Add parsed ones, and a null here would break both.
    /// </summary>
    public pbc::RepeatedField<QueryOperationInfo> SOperations { get; } = new();
  }

  public sealed partial class ParametricActionParamsCarrier : DescriptorMessage<ParametricActionParamsCarrier> {
    public ParamsCarrierInfo ServiceInfo { get; set; }
    public string RepositoryType { get; set; } = "";
    public string SEntityId { get; set; } = "";
    public string ParametricActionName { get; set; } = "";
    public pbc::RepeatedField<string> SParams { get; } = new();
  }

  public sealed partial class QueryOperationInfo : DescriptorMessage<QueryOperationInfo> {
    public int QueryType { get; set; }
    public pbc::RepeatedField<QueryExpressionInfo> SExpressions { get; } = new();
  }

  public sealed partial class QueryExpressionInfo : DescriptorMessage<QueryExpressionInfo> {
    public int SLogicalOperationType { get; set; }
    public int SComparisonType { get; set; }
    public bool IsSelector { get; set; }
    public string Type { get; set; } = "";
    public pbc::RepeatedField<string> SParameters { get; } = new();
  }

  public sealed partial class SaveEntityParamsCarrier : DescriptorMessage<SaveEntityParamsCarrier> {
    public ParamsCarrierInfo ServiceInfo { get; set; }
    public EntityInfo EntityInfo { get; set; }
  }

  public sealed partial class DeleteEntityParamsCarrier : DescriptorMessage<DeleteEntityParamsCarrier> {
    public ParamsCarrierInfo ServiceInfo { get; set; }
    public string SEntityId { get; set; } = "";
    public string EntityModelType { get; set; } = "";
  }

  public sealed partial class EntityInfo : DescriptorMessage<EntityInfo> {
    public string SEntityId { get; set; } = "";
    public bool IsNew { get; set; }
    public string EntityModelType { get; set; } = "";
    /// <summary>
    /// Each entry goes out as a nested message with the key as field 1 and the value as field 2,
    /// each dropped at its default. For example, { [1] = "a", [0] = "" } gives 22 05 08 01 12 01
    /// 61, then 22 00 for the empty entry.
    /// </summary>
    public pbc::MapField<int, string> SerializedChanges { get; } = new();
  }

  public sealed partial class ProcessActionResult : DescriptorMessage<ProcessActionResult> {
    public bool IsSuccess { get; set; }
    public string Message { get; set; } = "";
    public string Serialized { get; set; } = "";
    public int NOutputType { get; set; }
    public bool IsCollection { get; set; }
    public string OutputClassName { get; set; } = "";
  }

  public sealed partial class ActionResult : DescriptorMessage<ActionResult> {
    public bool IsSuccess { get; set; }
    public string Message { get; set; } = "";
  }

  public sealed partial class DeleteResult : DescriptorMessage<DeleteResult> {
    public bool IsSuccess { get; set; }
    public string Message { get; set; } = "";
    public pbc::RepeatedField<string> SErrors { get; } = new();
  }

  public sealed partial class SaveResult : DescriptorMessage<SaveResult> {
    public bool IsSuccess { get; set; }
    public string Message { get; set; } = "";
    public pbc::RepeatedField<string> SErrors { get; } = new();
    public EntityInfo SValue { get; set; }
    public pbc::MapField<string, EntityInfo> SReferencedEntities { get; } = new();
  }

  public sealed partial class QueryEntityResult : DescriptorMessage<QueryEntityResult> {
    public ActionResult ActionResult { get; set; }
    public EntityInfo SValue { get; set; }
    public pbc::MapField<string, EntityInfo> SReferencedEntities { get; } = new();
  }

  public sealed partial class QueryEntitiesResult : DescriptorMessage<QueryEntitiesResult> {
    public ActionResult ActionResult { get; set; }
    public pbc::RepeatedField<EntityInfo> SValue { get; } = new();
    public pbc::MapField<string, EntityInfo> SReferencedEntities { get; } = new();
  }

  public sealed partial class QueryValueResult : DescriptorMessage<QueryValueResult> {
    public ActionResult ActionResult { get; set; }
    public string SValue { get; set; } = "";
  }

  public sealed partial class QueryValuesResult : DescriptorMessage<QueryValuesResult> {
    public ActionResult ActionResult { get; set; }
    public pbc::RepeatedField<string> SValue { get; } = new();
  }
}
