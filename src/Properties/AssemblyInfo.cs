using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("PdfScanManager")]
[assembly: AssemblyProduct("PdfScanManager")]
[assembly: AssemblyVersion("1.17.0.0")]
[assembly: InternalsVisibleTo("PdfScanManager.Tests")]
