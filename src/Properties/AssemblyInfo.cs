using System.Reflection;

[assembly: AssemblyTitle("RP150 Setup Software")]
[assembly: AssemblyProduct("RP150 Setup Software")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
