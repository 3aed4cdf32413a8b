using System.Collections;
using System.Linq;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Common.Lib.Services.Protobuf {

  /// <summary>
  /// Base of the CoreServices messages: IMessage&lt;T&gt; in proto3's wire format, by walking the fields of T's
  /// descriptor and their Accessors, so that a message class declares its properties alone.
  /// </summary>
  public abstract class DescriptorMessage<T> : pb::IMessage<T> where T : DescriptorMessage<T>, new() {
    private static pbr::MessageDescriptor descriptor;

    public static pb::MessageParser<T> Parser { get; } = new pb::MessageParser<T>(() => new T());

    // Looked up on first use: CoreServicesReflection's static constructor reads Parser while it builds the file.
    public static pbr::MessageDescriptor Descriptor =>
      descriptor ??= CoreServicesReflection.Descriptor.MessageTypes.First(m => m.ClrType == typeof(T));

    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    private static scg::IList<pbr::FieldDescriptor> Fields => Descriptor.Fields.InFieldNumberOrder();

    public void WriteTo(pb::CodedOutputStream output) {
      foreach (var field in Fields) {
        foreach (var item in Items(field)) {
          WriteTagged(output, field, item);
        }
      }
    }

    public int CalculateSize() {
      return Fields.Sum(field => Items(field).Sum(item => TaggedSize(field, item)));
    }

    public void MergeFrom(pb::CodedInputStream input) {
      ReadFields(input, Descriptor, field => field.IsRepeated ? null : field.Accessor.GetValue(this), (field, value) => {
        if (field.IsMap) {
          var entry = (DictionaryEntry) value;
          ((IDictionary) field.Accessor.GetValue(this))[entry.Key] = entry.Value;
        } else if (field.IsRepeated) {
          ((IList) field.Accessor.GetValue(this)).Add(value);
        } else {
          field.Accessor.SetValue(this, value);
        }
      });
    }

    // Merging the other message's bytes is proto3's merge: set scalars overwrite, nested messages merge,
    // repeated fields append and a map key takes the last value.
    public void MergeFrom(T message) {
      pb::MessageExtensions.MergeFrom(this, pb::MessageExtensions.ToByteString(message));
    }

    public T Clone() {
      return Parser.ParseFrom(pb::MessageExtensions.ToByteString(this));
    }

    public bool Equals(T other) {
      return other != null && Fields.All(field => Equals(field.Accessor.GetValue(this), field.Accessor.GetValue(other)));
    }

    public override bool Equals(object other) {
      return Equals(other as T);
    }

    public override int GetHashCode() {
      return Fields.Aggregate(1, (hash, field) => hash * 31 + (field.Accessor.GetValue(this)?.GetHashCode() ?? 0));
    }

    // What WriteTo writes of a field: each map entry, each repeated item, or a singular value unless it is the default.
    private scg::IEnumerable<object> Items(pbr::FieldDescriptor field) {
      var value = field.Accessor.GetValue(this);
      if (field.IsMap) {
        foreach (DictionaryEntry entry in (IDictionary) value) {
          yield return entry;
        }
      } else if (field.IsRepeated) {
        foreach (var item in (IList) value) {
          yield return item;
        }
      } else if (!IsDefault(value)) {
        yield return value;
      }
    }

    private static bool IsDefault(object value) {
      return value is null or "" or 0 or 0L or false;
    }

    // A map entry is a message whose key is field 1 and value field 2, each left out, like a singular field, at its default.
    private static scg::IEnumerable<(pbr::FieldDescriptor Field, object Value)> Entry(pbr::FieldDescriptor field, DictionaryEntry entry) {
      return new[] { (field.MessageType.FindFieldByNumber(1), entry.Key), (field.MessageType.FindFieldByNumber(2), entry.Value) }
        .Where(item => !IsDefault(item.Item2));
    }

    private static pb::WireFormat.WireType WireType(pbr::FieldDescriptor field) {
      return field.FieldType is pbr::FieldType.String or pbr::FieldType.Message
        ? pb::WireFormat.WireType.LengthDelimited : pb::WireFormat.WireType.Varint;
    }

    private static int TaggedSize(pbr::FieldDescriptor field, object value) {
      return pb::CodedOutputStream.ComputeTagSize(field.FieldNumber) + Size(field, value);
    }

    private static int EntrySize(pbr::FieldDescriptor field, DictionaryEntry entry) {
      return Entry(field, entry).Sum(item => TaggedSize(item.Field, item.Value));
    }

    private static int Size(pbr::FieldDescriptor field, object value) {
      if (value is DictionaryEntry entry) {
        int size = EntrySize(field, entry);
        return pb::CodedOutputStream.ComputeLengthSize(size) + size;
      }
      return value switch {
        string text => pb::CodedOutputStream.ComputeStringSize(text),
        int number => pb::CodedOutputStream.ComputeInt32Size(number),
        long number => pb::CodedOutputStream.ComputeInt64Size(number),
        bool => 1,
        pb::IMessage message => pb::CodedOutputStream.ComputeMessageSize(message),
      };
    }

    private static void WriteTagged(pb::CodedOutputStream output, pbr::FieldDescriptor field, object value) {
      output.WriteTag(field.FieldNumber, WireType(field));
      switch (value) {
        case DictionaryEntry entry:
          output.WriteLength(EntrySize(field, entry));
          foreach (var item in Entry(field, entry)) {
            WriteTagged(output, item.Field, item.Value);
          }
          break;
        case string text: output.WriteString(text); break;
        case int number: output.WriteInt32(number); break;
        case long number: output.WriteInt64(number); break;
        case bool flag: output.WriteBool(flag); break;
        case pb::IMessage message: output.WriteMessage(message); break;
      }
    }

    // Reads a message body, handing store each known field's value; current gives what a message value merges into.
    // A field number that the type does not have, or one with another wire type, is skipped.
    private static void ReadFields(pb::CodedInputStream input, pbr::MessageDescriptor type,
        System.Func<pbr::FieldDescriptor, object> current, System.Action<pbr::FieldDescriptor, object> store) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        var field = type.FindFieldByNumber(pb::WireFormat.GetTagFieldNumber(tag));
        if (field == null || tag != pb::WireFormat.MakeTag(field.FieldNumber, WireType(field))) {
          input.SkipLastField();
        } else {
          store(field, Read(input, field, current(field)));
        }
      }
    }

    private static object Read(pb::CodedInputStream input, pbr::FieldDescriptor field, object current) {
      if (field.IsMap) {
        var entry = new[] { Default(field.MessageType.FindFieldByNumber(1)), Default(field.MessageType.FindFieldByNumber(2)) };
        ReadFields(input.ReadBytes().CreateCodedInput(), field.MessageType,
          item => entry[item.FieldNumber - 1], (item, value) => entry[item.FieldNumber - 1] = value);
        return new DictionaryEntry(entry[0], entry[1]);
      }
      switch (current ??= Default(field)) {
        case string: return input.ReadString();
        case int: return input.ReadInt32();
        case long: return input.ReadInt64();
        case bool: return input.ReadBool();
      }
      input.ReadMessage((pb::IMessage) current);
      return current;
    }

    private static object Default(pbr::FieldDescriptor field) {
      return field.FieldType switch {
        pbr::FieldType.String => "",
        pbr::FieldType.Int32 => 0,
        pbr::FieldType.Int64 => 0L,
        pbr::FieldType.Bool => false,
        pbr::FieldType.Message => System.Activator.CreateInstance(field.MessageType.ClrType),
      };
    }
  }
}
