// Stand-in for System.Management (WMI): ManagementObjectSearcher answers "SELECT ... FROM Win32_OperatingSystem" from the running system's /etc/os-release.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> propriedades;

        internal ManagementObject(Dictionary<string, object> propriedades) { this.propriedades = propriedades; }

        public object GetPropertyValue(string propertyName)
        {
            if (!propriedades.TryGetValue(propertyName, out object valor))
                throw new ManagementException("Not found");
            return valor;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos) { this.objetos = objetos; }

        public IEnumerator GetEnumerator() => objetos.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        readonly string consulta;

        public ManagementObjectSearcher(string queryString) { consulta = queryString; }

        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(consulta, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ManagementException("Invalid query");
            if (!m.Groups[2].Value.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid class");

            var sistema = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["Caption"] = NomeDoSistema() };
            string[] pedidas = m.Groups[1].Value.Split(',').Select(p => p.Trim()).ToArray();
            if (pedidas.Any(p => p != "*" && !sistema.ContainsKey(p)))
                throw new ManagementException("Invalid query");
            var objeto = pedidas.Contains("*") ? sistema : pedidas.ToDictionary(p => p, p => sistema[p], StringComparer.OrdinalIgnoreCase);
            return new ManagementObjectCollection(new List<ManagementObject> { new ManagementObject(objeto) });
        }

        static string NomeDoSistema()
        {
            string linha = File.Exists("/etc/os-release") ? File.ReadAllLines("/etc/os-release").FirstOrDefault(l => l.StartsWith("PRETTY_NAME=")) : null;
            return linha != null ? linha.Substring("PRETTY_NAME=".Length).Trim('"') : Environment.OSVersion.VersionString;
        }
    }
}
