using System.Reflection;
using System.Runtime.Versioning;

[assembly: AssemblyVersion("5.4.0.0")]

[assembly: TargetFramework(".NETFramework,Version=v4.8", FrameworkDisplayName = ".NET Framework 4.8")]
