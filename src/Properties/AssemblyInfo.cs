using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("atualizadorNFeBasico")]
[assembly: AssemblyProduct("atualizadorNFeBasico")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("6.2.5.0")]
[assembly: AssemblyFileVersion("6.2.5.0")]
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmSchema]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("atualizadorNFeBasico.Tests")]
