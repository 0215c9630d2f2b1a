using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Webイメージコレクター.NET")]
[assembly: AssemblyDescription("Webページの画像を収集します。")]
[assembly: AssemblyProduct("Webイメージコレクター.NET")]
[assembly: AssemblyCopyright("Copyright © WebImgCollector developers")]
[assembly: ComVisible(false)]
// Program's static constructor names its mutex after this GUID.
[assembly: Guid("6f1c2a9e-3b7d-4e58-9a41-0c2d8e7b5f13")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("WebImgCollector.Tests")]
