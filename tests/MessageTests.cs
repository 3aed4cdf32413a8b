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
        Assert.Equal(message.Name, message.ClrType.Name);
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
      var message = Sample();
      var bytes = message.ToByteArray();
      Assert.Equal(bytes.Length, message.CalculateSize());
      var parsed = SaveResult.Parser.ParseFrom(bytes);
      Assert.Equal(message, parsed);
      Assert.Equal(message.GetHashCode(), parsed.GetHashCode());
      Assert.Equal("a", parsed.SValue.SerializedChanges[1]);
      Assert.Equal("Order", parsed.SReferencedEntities["r1"].EntityModelType);
    }

    [Fact]
    public void FieldsGoThroughJsonByAccessors() {
      var json = JsonFormatter.Default.Format(Sample());
      Assert.Contains("\"SerializedChanges\": { \"1\": \"a\", \"-2\": \"\" }", json);
      Assert.Equal(Sample(), JsonParser.Default.Parse(json, SaveResult.Descriptor));
    }

    [Theory]
    [InlineData("0A0175189601")] // u and 150; the default UserToken is left out
    [InlineData("220508011201612200")] // entries 1 = a and 0 = "", each left out at its default
    public void BytesAreThoseOfProto3(string hex) {
      IMessage message = hex.StartsWith("0A") ? new ParamsCarrierInfo { SUserId = "u", LActionTime = 150 }
        : new EntityInfo { SerializedChanges = { [1] = "a", [0] = "" } };
      Assert.Equal(hex, Convert.ToHexString(message.ToByteArray()));
    }

    [Fact]
    public void UnknownFieldsAndWrongWireTypesAreSkipped() {
      // field 9 as a varint, field 1 (a string) as a varint, field 7 length-delimited, then field 3 = 150
      var parsed = ParamsCarrierInfo.Parser.ParseFrom(Convert.FromHexString("480108053A027879189601"));
      Assert.Equal(new ParamsCarrierInfo { LActionTime = 150 }, parsed);
    }

    [Theory]
    [InlineData("0A0575")] // a string cut short
    [InlineData("22050A01")] // the EntityInfo in SValue cut short
    [InlineData("2A0412020A")] // a map entry cut short
    public void TruncatedBytesRaise(string hex) {
      Assert.Throws<InvalidProtocolBufferException>(() => SaveResult.Parser.ParseFrom(Convert.FromHexString(hex)));
    }

    [Fact]
    public void MergeKeepsProtobufRules() {
      var target = Sample();
      target.MergeFrom(new SaveResult {
        Message = "again", SErrors = { "more" }, SValue = new EntityInfo { EntityModelType = "M", SerializedChanges = { [1] = "b" } },
        SReferencedEntities = { ["r1"] = new EntityInfo { SEntityId = "new" } }
      });
      Assert.True(target.IsSuccess);
      Assert.Equal("again", target.Message);
      Assert.Equal(new[] { "", "late", "more" }, target.SErrors);
      Assert.Equal(new EntityInfo { SEntityId = "e1", IsNew = true, EntityModelType = "M", SerializedChanges = { [1] = "b", [-2] = "" } }, target.SValue);
      Assert.Equal(new EntityInfo { SEntityId = "new" }, target.SReferencedEntities["r1"]);
      Assert.Equal(2, target.SReferencedEntities.Count);
    }

    [Fact]
    public void CloneIsDeep() {
      var original = Sample();
      var clone = original.Clone();
      Assert.Equal(original, clone);
      clone.SValue.SerializedChanges[1] = "changed";
      clone.SReferencedEntities["r1"].IsNew = true;
      clone.SErrors.Add("x");
      Assert.Equal(Sample(), original);
      Assert.NotEqual(original, clone);
    }
  }
}
