using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Common.Lib.Services.Protobuf;

// Usage: Example MESSAGE JSON. Parses JSON as MESSAGE, prints its protobuf bytes as base64, then those bytes parsed back, as JSON.
var type = args.Length == 2 ? CoreServicesReflection.Descriptor.FindTypeByName<MessageDescriptor>(args[0]) : null;
if (type == null) {
  Console.Error.WriteLine(args.Length == 2 ? $"unknown message: {args[0]}" : "usage: Example MESSAGE JSON");
  return 1;
}
try {
  var bytes = JsonParser.Default.Parse(args[1], type).ToByteArray();
  Console.WriteLine(Convert.ToBase64String(bytes));
  Console.WriteLine(JsonFormatter.Default.Format(type.Parser.ParseFrom(bytes)));
  return 0;
} catch (IOException e) {
  Console.Error.WriteLine(e.Message);
  return 1;
}
