using System.Reflection;
using Autodesk.InventorBuilder;

[assembly: AssemblyVersion(VersionInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(VersionInfo.AssemblyVersion)]
