using System.Reflection;
using System.Windows;

[assembly: AssemblyTitle("BELRATO")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
// log4net reads its appenders from App.config.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
