/*
 * Checks that the CoreServices messages behave as protobuf messages: the descriptor binds each
 * class, bytes round-trip and match proto3, unknown or mistyped fields are skipped, truncated
 * input throws, merge follows proto3 and Clone is deep. Sample builds a fresh SaveResult on each
 * call, holding an empty string in a list, an empty map value and a map key of "", so defaults
 * inside lists and maps are exercised.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;
namespace Common.Lib.Services.Protobuf.Tests {

  public class MessageTests {
    private static SaveResult Sample() {
      return new SaveResult {
        IsSuccess = true, Message = "saved", SErrors = { "", "late" },
        SValue = new EntityInfo { SEntityId = "e1", IsNew = true, SerializedChanges = { [1] = "a", [-2] = "" } },
        SReferencedEntities = { ["r1"] = new EntityInfo { EntityModelType = "Order" }, [""] = new EntityInfo() }
      };
    }

    [Fact]
    public void DescriptorBindsEachMessageAndTheService() {
      var file = CoreServicesReflection.Descriptor;
      Assert.Equal(16, file.MessageTypes.Count);
      foreach (var message in file.MessageTypes) {
        Assert.IsType(message.ClrType, message.Parser.ParseFrom(ByteString.Empty));
        Assert.All(message.Fields.InDeclarationOrder(), field => Assert.NotNull(field.Accessor));
      }
      Assert.Same(SaveResult.Descriptor, file.FindTypeByName<MessageDescriptor>("SaveResult"));
      var methods = file.Services[0].Methods;
      Assert.Equal(14, methods.Count);
      Assert.Same(DeleteEntityParamsCarrier.Descriptor, methods[2].InputType);
      Assert.Same(DeleteResult.Descriptor, methods[2].OutputType);
    }

    [Fact]
    public void MessageRoundTripsThroughBytes() {
      var bytes = Sample().ToByteArray();
      // CalculateSize has to agree with WriteTo because WriteMessage uses a nested message's size
      // as its length prefix.
      Assert.Equal(bytes.Length, Sample().CalculateSize());
      var parsed = SaveResult.Parser.ParseFrom(bytes);
      Assert.Equal(Sample(), parsed);
      Assert.Equal("Order", parsed.SReferencedEntities["r1"].EntityModelType);
    }

    [Fact]
    public void FieldsGoThroughJsonByAccessors() {
      var json = JsonFormatter.Default.Format(Sample());
      Assert.Contains("\"SerializedChanges\": { \"1\": \"a\", \"-2\": \"\" }", json);
      Assert.Equal(Sample(), JsonParser.Default.Parse(json, SaveResult.Descriptor));
    }

    [Fact]
    public void BytesAreThoseOfProto3() {
      // the default UserToken is left out, and so are a map entry's default key and value
      Assert.Equal("0A0175189601", Convert.ToHexString(new ParamsCarrierInfo { SUserId = "u", LActionTime = 150 }.ToByteArray()));
      Assert.Equal("220508011201612200", Convert.ToHexString(new EntityInfo { SerializedChanges = { [1] = "a", [0] = "" } }.ToByteArray()));
    }

    [Fact]
    public void UnknownFieldsAndWrongWireTypesAreSkipped() {
      // field 9 as a varint, field 1 (a string) as a varint, field 7 length-delimited, then field 3 = 150
      var parsed = ParamsCarrierInfo.Parser.ParseFrom(Convert.FromHexString("480108053A027879189601"));
      // The first three fields go through SkipLastField, so SUserId stays "" even though tag 1
      // appeared.
      Assert.Equal(new ParamsCarrierInfo { LActionTime = 150 }, parsed);
    }

    [Theory]
    [InlineData("0A0575")] // a string cut short
    [InlineData("22050A01")] // the EntityInfo in SValue cut short
    [InlineData("2A0412020A")] // a map entry cut short
    public void TruncatedBytesRaise(string hex) {
      // Each length prefix runs past the end of the input. In the map case ReadBytes fails before
      // the entry is parsed.
      Assert.Throws<InvalidProtocolBufferException>(() => SaveResult.Parser.ParseFrom(Convert.FromHexString(hex)));
    }

    [Fact]
    public void MergeKeepsProtobufRules() {
      var target = Sample();
      target.MergeFrom(new SaveResult {
        Message = "again", SErrors = { "more" }, SValue = new EntityInfo { EntityModelType = "M", SerializedChanges = { [1] = "b" } },
        SReferencedEntities = { ["r1"] = new EntityInfo { SEntityId = "new" } }
      });
      var expected = Sample();
      expected.Message = "again";
      expected.SErrors.Add("more");
      expected.SValue.EntityModelType = "M";
      expected.SValue.SerializedChanges[1] = "b";
      // The map entry is replaced, not merged, because the last value for a key wins. SValue, a
      // singular message, merges field by field and keeps SEntityId and IsNew.
      expected.SReferencedEntities["r1"] = new EntityInfo { SEntityId = "new" };
      Assert.Equal(expected, target);
    }

    [Fact]
    public void CloneIsDeep() {
      var source = Sample();
      var clone = source.Clone();
      source.SValue.SerializedChanges[1] = "changed";
      source.SReferencedEntities["r1"].IsNew = true;
      source.SErrors.Add("x");
      Assert.Equal(Sample(), clone);
      // The clone stays equal to a fresh Sample after source is changed, so its nested messages,
      // maps and lists were rebuilt from bytes and are not shared.
      Assert.NotEqual(source, clone);
    }
  }
}
