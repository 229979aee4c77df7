using System.Reflection;

[assembly: AssemblyTitle("Message Command Serializer")]
