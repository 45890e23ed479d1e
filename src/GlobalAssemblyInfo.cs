using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: ComVisible(false)]
[assembly: CLSCompliant(false)]
[assembly: AssemblyProduct("スキットスーリエンディア")]
[assembly: AssemblyCompany("株式会社　サンプル")]
[assembly: AssemblyCopyright("Copyright(C) Example Co., Ltd. 2009-2025")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("0.3.1221.2009")]
[assembly: AssemblyFileVersion("0.3.1221.2009")]
[assembly: AssemblyDescription("スキットスーリエンディア")]
